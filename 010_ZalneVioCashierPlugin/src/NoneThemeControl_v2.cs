/*
 * Builds and drives the keyboard-less cashier screen. It has a shopping cart with a title bar, a
 * category list and a product list, a bottom bar of dynamic buttons plus a checkout button, and an
 * info strip holding the weight, current-order, past-order and member panels. The info strip also
 * holds two input boxes that share one spot. The constructor creates the controls, binds them to
 * inherited fields and hooks their events; in that order, since each step needs the one before.
 * Three side product lists (member, quick, AI-weighing) share the right side, with at most one
 * shown at a time. Showing one only sets the cart title width, and the title's SizeChanged handler
 * then resizes the cart to match.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CashierPlugin;
using ZalneVio.Controls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using ZalneVio.WeighPluginAI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 无键盘版-新样式界面
    /// </summary>
    public class NoneThemeControl_v2 : BaseThemeModelControl
    {
        #region 窗体控件

        /// <summary>
        /// 设计器组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 付款按钮按钮面板
        /// </summary>
        private CommonPanel panelPayButtons;

        /// <summary>
        /// 固定按钮面板
        /// </summary>
        private CommonPanel panelFixedButtons;

        /// <summary>
        /// 结账按钮
        /// </summary>
        private CashierPageShortcutsButton btnAddPay;

        /// <summary>
        /// 动态按钮面板
        /// </summary>
        private DynamicButtonsControl_v2 panelMoreButtons;

        /// <summary>
        /// 购物清单列表
        /// </summary>
        private NoneShoppingCartProductListControl_v2 shoppingCartControl;

        /// <summary>
        /// 商品类目列表面板
        /// </summary>
        private CategoryControl_v2 categoryControl;

        /// <summary>
        /// 单品列表面板
        /// </summary>
        private ProductStandardListControl_v2 standardControl;

        /// <summary>
        /// 购物清单标题栏
        /// </summary>
        private NoneShoppingCartTitleControl_v2 panelShoppingCartTitle;

        /// <summary>
        /// 多功能键盘
        /// </summary>
        private MultiFunctionKeyboardControl2 multiFunctionKeyboard;

        /// <summary>
        /// 信息展示面板
        /// </summary>
        private CommonPanel panelShowInfo;

        /// <summary>
        /// 序列号输入框
        /// </summary>
        private InputSearchEnterByKeyboard serialNumberControl;

        /// <summary>
        /// AI称重切换界面规格列表按钮
        /// </summary>
        private CommonPanel btnWeighAIProductList;

        /// <summary>
        /// 会员界面规格列表按钮
        /// </summary>
        private CommonPanel btnMemberProductList;

        /// <summary>
        /// 集合界面规格列表按钮
        /// </summary>
        private CommonPanel panelCollectionProductList;

        /// <summary>
        /// 购物清单列表翻页按钮
        /// </summary>
        private DirectionPageButton shoppingCartPage;

        /// <summary>
        /// 搜索框
        /// </summary>
        private InputSearchEnterByKeyboard searchControl;

        /// <summary>
        /// 会员信息面板
        /// </summary>
        private MemberInfoControl_v2 memberControl;

        /// <summary>
        /// 过往账单面板
        /// </summary>
        private OldBillPayInfoControl_v2 oldOrderControl;

        /// <summary>
        /// 本单信息面板
        /// </summary>
        private NowBillPayInfoControl_v2 nowOrderControl;

        /// <summary>
        /// 无键盘版-重量显示框
        /// </summary>
        private NoneWeightControl_v2 noneWeightControl;

        /// <summary>
        /// 会员商品列表面板
        /// </summary>
        private MemberProductListUserControl panelMemberProductList;

        /// <summary>
        /// 快捷商品列表面板
        /// </summary>
        private QuickProductListUserControl panelQuickProductList;

        /// <summary>
        /// AI称重商品列表面板
        /// </summary>
        private WeighAIProductListUserControl panelWeighAIProductList;

        #endregion 窗体控件

        /// <summary>
        /// 构造函数
        /// </summary>
        public NoneThemeControl_v2()
        {
            // Creates every designer control; InitControl and InitEvent dereference them, so this
            // must run first.
            InitializeComponent();
            // Must precede InitEvent, which hooks events through txtSerialNumber and txtSearch;
            // before this call those inherited fields are not yet bound.
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件属性
        /// </summary>
        private void InitControl()
        {
            //控件赋值
            weightControl = noneWeightControl;
            // Binds each designer control to an inherited field, so inherited members and the rest
            // of this class reach this layout's controls through the shared names.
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

            // Placeholder hints: "serial number" for the serial box, and barcode/code/pinyin
            // code/name for the search box.
            txtSerialNumber.ContentTextBox.DefaultText = "序列号";
            txtSearch.ContentTextBox.DefaultText = "条码/编码/拼音码/名称";

            //读取规格和型号配置
            LocationSelectConfig modelSpec = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
            // When the model/spec selection config is on, the search hint also lists spec and
            // model.
            if (modelSpec.IsSelected)
            {
                txtSearch.ContentTextBox.DefaultText = "条码/编码/拼音码/名称/规格/型号";
            }
        }

        /// <summary>
        /// 初始化各控件事件
        /// </summary>
        private void InitEvent()
        {
            // The three round icon buttons on the info strip open the member, collection and
            // AI-weighing lists.
            this.btnMemberProductList.Click += PanelMemberProductList_Click;
            this.panelCollectionProductList.Click += PanelCollectionProductList_Click;
            this.btnWeighAIProductList.Click += PanelWeighAIProductList_Click;

            panelMoreButtons.ContentControlClick += PanelMoreButtons_ContentControlClick;
            // The cart pager's page events go to the overrides below, which page a visible side
            // list instead of the cart.
            shoppingCartPage.PageUp += PageButton_PageUp;
            shoppingCartPage.PageDown += PageButton_PageDown;

            // The pager's buttons restyle themselves here whenever their theme changes.
            this.shoppingCartPage.PageUpButton.ThemeChanged += PageUpButton_ThemeChanged;
            this.shoppingCartPage.PageDownButton.ThemeChanged += PageDownButton_ThemeChanged;

            this.txtSerialNumber.ContentTextBox.ThemeChanged += TxtSerialNumber_ThemeChanged;
            this.txtSearch.ContentTextBox.ThemeChanged += TxtSearch_ThemeChanged;

            // Both boxes share one handler, which swaps which of the two is visible.
            searchControl.SwitchInputTypeClick += InputTextBoxControl_SwitchInputTypeClick;
            serialNumberControl.SwitchInputTypeClick += InputTextBoxControl_SwitchInputTypeClick;

            #region 底部收款菜单栏
            this.btnAddPay.Click += (sender, e) =>
            {
                // The checkout button goes straight to the inherited payment flow.
                KeyboardPayMoney();
            };
            #endregion

            // Resizing the cart title is the single point that resizes the cart list. Every place
            // that shows or hides a side list therefore sets only the title width.
            panelShoppingCartTitle.SizeChanged += PanelShoppingCartTitle_SizeChanged;
            // Search hits in the member and quick lists are handled like a click in the main
            // product list.
            panelMemberProductList.SearchModelStandardClick += PanelSearchModel_SearchModelStandardClick;
            panelQuickProductList.SearchModelStandardClick += PanelSearchModel_SearchModelStandardClick;
            // AI-list search hits also restore the full cart width when that list is already
            // hidden.
            panelWeighAIProductList.SearchModelStandardClick += PanelWeighAIProductList_SearchModelStandardClick;
            // Exit on any side list restores the full-width cart.
            panelMemberProductList.ExitButtonClick += PanelProductList_ExitButtonClick;
            panelQuickProductList.ExitButtonClick += PanelProductList_ExitButtonClick;
            panelWeighAIProductList.ResetButtonClick += PanelWeighAIProductList_ResetButtonClick;
            panelWeighAIProductList.ExitButtonClick += PanelProductList_ExitButtonClick;
            // Hiding the AI list also hides the multi-function keyboard.
            panelWeighAIProductList.VisibleChanged += PanelWeighAIProductList_VisibleChanged;
        }

        #region 样式模块
        /// <summary>
        /// 加载样式
        /// </summary>
        protected override void SetTheme()
        {
            //背景框
            panelContent.BackColor = Theme.GetResToColor("theme_casherpage_none_panel_content_bgcolor");

            //购物车列表标题栏
            panelShoppingCartTitle.BackColor = Theme.GetResToColor("theme_casherpage_none_shoppingcart_title_bgcolor");
            // Title text colour comes from the theme as well as its background.
            panelShoppingCartTitle.ForeColor = Theme.GetResToColor("theme_casherpage_none_shoppingcart_title_font_color");

            //购物车列表
            panelShoppingCart.BackColor = Theme.GetResToColor("theme_casherpage_none_shoppingcart_bgcolor");

            //重量显示框
            weightControl.BackColor = Theme.GetResToColor("theme_casherpage_none_weightcontrol_bgcolor");

            //模块信息展示框
            panelShowInfo.BackColor = Theme.GetResToColor("theme_casherpage_none_panel_showinfo_bgcolor");
            // The three info subpanels copy the strip's colour so they blend into it.
            panelNowOrder.BackColor = panelShowInfo.BackColor;
            panelOldOrder.BackColor = panelShowInfo.BackColor;
            panelMember.BackColor = panelShowInfo.BackColor;

            //多功能按钮区
            panelMoreButtons.BackColor = Theme.GetResToColor("theme_casherpage_none_dynamicbuttoncontrol_bgcolor");
            // The fixed checkout area matches the dynamic button bar so the bottom row reads as
            // one strip.
            panelFixedButtons.BackColor = panelMoreButtons.BackColor;

            //展示会员商品列表和集合商品列表按钮
            this.btnMemberProductList.BackColor = Theme.GetResToColor("theme_casherpage_none_productlistbutton_bgcolor");
            // The collection and AI buttons copy the member button's colour; only their icons
            // differ.
            this.panelCollectionProductList.BackColor = btnMemberProductList.BackColor;
            this.btnWeighAIProductList.BackColor = btnMemberProductList.BackColor;
            this.btnMemberProductList.Icon = Theme.GetResToImage("icon_member_product");
            this.panelCollectionProductList.Icon = Theme.GetResToImage("icon_collection_product");
            this.btnWeighAIProductList.Icon = Theme.GetResToImage("icon_ai_scan");

            //结账按钮
            btnAddPay.BackColor = Theme.GetResToColor("theme_highlighted_color");

            // Runs after this layout's colours are set, so anything the base assigns to the same
            // controls overrides them.
            base.SetTheme();
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// 初始化称重设备
        /// </summary>
        protected override void InitWeightDirve()
        {
            //调用主题界面初始化称重设备方法
            weightControl.InitWeightDrive();

            //刷新
            RefreshLayout();

            //刷新翻页数
            this.panelShoppingCart.InitPropertys();
        }

        /// <summary>
        /// 刷新界面布局
        /// </summary>
        protected override void RefreshLayout()
        {
            //记录控件横向布局使用宽度
            int w = 0;

            #region 是否启用AI
            // Lays the info subpanels out left to right, with w holding the running right edge.
            // The weight box takes the first slot only when AutoEnter is set; otherwise its
            // location is left as is and the order panel starts at x=0. With the designer widths
            // 180, 210, 154 and 169, w ends at 713.
            if (this.noneWeightControl.AutoEnter)
            {
                this.noneWeightControl.Location = new Point(w, this.noneWeightControl.Location.Y);
                w = this.noneWeightControl.Width;
            }

            panelNowOrder.Location = new Point(w, panelNowOrder.Location.Y);
            w += panelNowOrder.Width;

            panelOldOrder.Location = new Point(w, panelOldOrder.Location.Y);
            w += panelOldOrder.Width;

            panelMember.Location = new Point(w, panelMember.Location.Y);
            w += panelMember.Width;
            #endregion

            #region 判断是否有右侧栏显示
            // If a side list is open, the cart title shrinks by that list's width plus an 8 px
            // gap, and only the visible list is re-initialised.
            if (this.panelMemberProductList.Visible || this.panelQuickProductList.Visible || this.panelWeighAIProductList.Visible)
            {
                // Uses the member list's width for all three side lists; they share 489 in the
                // designer, so a 936-wide screen gives 936-489-8 = 439.
                this.panelShoppingCartTitle.Width = this.Width - this.panelMemberProductList.Width - 8;
                this.panelShoppingCart.Width = this.panelShoppingCartTitle.Width;

                //判断哪一栏显示
                if (this.panelMemberProductList.Visible)
                {
                    panelMemberProductList.InitStandardControl();
                }
                else if (this.panelQuickProductList.Visible)
                {
                    panelQuickProductList.InitQuickProductListControl();
                }
                else if (this.panelWeighAIProductList.Visible)
                {
                    panelWeighAIProductList.InitStandardControl();
                }

            }

            // Re-checks the AI device on every layout pass, which can hide the AI button and the
            // AI list.
            RefreshWeighAIControlLayout();
            #endregion

            #region 搜索输入框
            // The search box fills whatever is left right of the subpanels: with Width 936 and w
            // 713 it gets 223, matching the designer size.
            txtSearch.Location = new Point(w, txtSearch.Location.Y);
            txtSearch.Width = this.Width - w;
            txtSearch.ContentTextBox.BackColor = Theme.GetResToColor("theme_casherpage_none_textbox_bgcolor");

            // The serial box sits exactly over the search box, because only one of the two is
            // shown at a time.
            txtSerialNumber.Location = txtSearch.Location;
            txtSerialNumber.Width = txtSearch.Width;
            txtSerialNumber.ContentTextBox.BackColor = Theme.GetResToColor("theme_casherpage_none_textbox_bgcolor");
            #endregion

            // All three side lists and the dynamic buttons are re-initialised here whether or not
            // they are visible.
            panelMemberProductList.InitStandardControl();
            panelQuickProductList.InitQuickProductListControl();
            panelWeighAIProductList.InitStandardControl();
            panelMoreButtons.InitPropertys();
        }

        /// <summary>
        /// 刷新AI称重界面布局
        /// </summary>
        protected override void RefreshWeighAIControlLayout()
        {
            //判断是否启用AI
            CommonBasicData.AIDriveIsActive = false;
            // Starts from the no-AI state: the flag is cleared, the AI button is hidden, and the
            // member button takes the rounded left corners.
            this.btnWeighAIProductList.Visible = false;
            this.btnMemberProductList.RoundPathStyle = RoundPathStyleEnum.LefTop | RoundPathStyleEnum.LeftBottom;
            // The null-conditional compared with true treats a missing AI drive the same as an
            // inactive one.
            if (WeighPluginAIDrive.AIDrive?.IsActive() == true)
            {
                CommonBasicData.AIDriveIsActive = true;
                // With AI active, the AI button at x=816 sits left of the member button at 856, so
                // it takes the rounded left corners and the member button becomes square.
                this.btnMemberProductList.RoundPathStyle = RoundPathStyleEnum.None;
                this.btnWeighAIProductList.RoundPathStyle = RoundPathStyleEnum.LefTop | RoundPathStyleEnum.LeftBottom;
                this.btnWeighAIProductList.Visible = true;
            }
            else
            {
                // forced2Refresh makes the AI list close even when this screen is currently
                // hidden.
                ShowWeighAIProductListControl(false, true);
            }
        }

        /// <summary>
        /// 刷新分页计算后的布局
        /// </summary>
        protected override void RefreshProductListCountLayout()
        {
            // Base paging is recalculated first, then the side lists are rebuilt against it.
            base.RefreshProductListCountLayout();

            panelMemberProductList.InitStandardControl();
            panelQuickProductList.InitQuickProductListControl();
            panelWeighAIProductList.InitStandardControl();
        }

        /// <summary>
        /// 刷新标准商品列表布局
        /// </summary>
        protected override void RefreshStandardListLayout()
        {
            //标准类布局不用调整
        }

        /// <summary>
        /// 刷新多功能键盘布局
        /// </summary>
        protected override void RefreshMultiKeyboardPoint()
        {
            // Right-aligns the keyboard and lets its bottom edge reach 80 px below the top of the
            // info strip. With the designer values that is x = 936-545 = 391 and y = 487-205+80 =
            // 362.
            multiFunctionKeyboard.Location = new Point(this.Width - multiFunctionKeyboard.Width, panelShowInfo.Location.Y - multiFunctionKeyboard.Height + 80);
        }

        /// <summary>
        /// 刷新商品自定义类目列表布局
        /// </summary>
        protected override void RefreshCategoryButtonListCountLayout()
        {
            base.RefreshCategoryButtonListCountLayout();
            // The quick list has its own category row, so it is refreshed with the main category
            // list.
            panelQuickProductList.InitQuickCategory();
        }
        #endregion

        #region PageButton翻页
        private void PageUpButton_ThemeChanged(object sender, EventArgs e)
        {
            // Previous-page button: icon 5 px from the left, with the label starting 8 px after
            // the icon.
            SmallDirectionButton pageUpButton = shoppingCartPage.PageUpButton;

            pageUpButton.Icon = Theme.GetResToImage("icon_cashpage_standardlist_pageup");
            pageUpButton.IconPoint = new Point(5, 12);
            pageUpButton.ForeColor = Color.FromArgb(105, 105, 105);
            pageUpButton.Font = new Font("微软雅黑", 10, FontStyle.Bold);
            pageUpButton.GTextPoint = new Point(pageUpButton.Icon.Width + 8, 9);
            pageUpButton.TextContent = "上一页";
        }

        private void PageDownButton_ThemeChanged(object sender, EventArgs e)
        {
            // Next-page button mirrors the previous one: icon 5 px from the right edge, with the
            // label placed left of it.
            SmallDirectionButton pageDownButton = shoppingCartPage.PageDownButton;

            pageDownButton.Icon = Theme.GetResToImage("icon_cashpage_standardlist_pagedown");
            pageDownButton.IconPoint = new Point(pageDownButton.Width - pageDownButton.Icon.Width - 5, 12);
            pageDownButton.ForeColor = Color.FromArgb(105, 105, 105);
            pageDownButton.Font = new Font("微软雅黑", 10, FontStyle.Bold);
            pageDownButton.GTextPoint = new Point(pageDownButton.Width - pageDownButton.Icon.Width - 51, 9);
            pageDownButton.TextContent = "下一页";
        }
        #endregion

        #region 输入框
        private void TxtSerialNumber_ThemeChanged(object sender, EventArgs e)
        {
            // Both the outer box and its inner text box are painted, so no border of the old
            // colour shows around the text.
            txtSerialNumber.BackColor = Theme.GetResToColor("theme_casherpage_none_textbox_bgcolor");
            txtSerialNumber.ContentTextBox.BackColor = Theme.GetResToColor("theme_casherpage_none_textbox_bgcolor");
        }

        private void TxtSearch_ThemeChanged(object sender, EventArgs e)
        {
            txtSearch.BackColor = Theme.GetResToColor("theme_casherpage_none_textbox_bgcolor");
            txtSearch.ContentTextBox.BackColor = Theme.GetResToColor("theme_casherpage_none_textbox_bgcolor");
        }

        /// <summary>
        /// 输入框视觉切换控件
        /// </summary>
        private void InputTextBoxControl_SwitchInputTypeClick(object sender, EventArgs e)
        {
            // Shows the other box of the pair and focuses it. The sender must be one of the two
            // boxes, and this handler is hooked only on those two.
            InputSearchEnterByKeyboard control = searchControl;
            InputSearchEnterByKeyboard thisControl = sender as InputSearchEnterByKeyboard;

            if (thisControl == searchControl)
            {
                control = serialNumberControl;
            }
            else if (thisControl == serialNumberControl)
            {
                control = searchControl;
            }

            // Hide first, then show and focus, so the shared spot never displays both boxes.
            thisControl.Visible = false;
            control.Visible = true;
            control.ContentTextBox.Focus(); //设置光标
        }
        #endregion

        #region 分页
        /// <summary>
        /// 往上翻页
        /// </summary>
        protected override void PageButton_PageUp(object sender, EventArgs e)
        {
            // Paging goes to the first visible side list, checked in the order member, quick, AI;
            // the cart pages only when none is open.
            if (panelMemberProductList.Visible)
            {
                panelMemberProductList.StandardPageUp();
                return;
            }
            else if (panelQuickProductList.Visible)
            {
                panelQuickProductList.StandardPageUp();
                return;
            }
            else if (panelWeighAIProductList.Visible)
            {
                panelWeighAIProductList.StandardPageUp();
                return;
            }

            // Reached only when no side list is visible.
            base.PageButton_PageUp(sender, e);
        }

        /// <summary>
        /// 往下翻页
        /// </summary>
        protected override void PageButton_PageDown(object sender, EventArgs e)
        {
            // Same routing as page up, in the same order.
            if (panelMemberProductList.Visible)
            {
                panelMemberProductList.StandardPageDown();
                return;
            }
            else if (panelQuickProductList.Visible)
            {
                panelQuickProductList.StandardPageDown();
                return;
            }
            else if (panelWeighAIProductList.Visible)
            {
                panelWeighAIProductList.StandardPageDown();
                return;
            }
            base.PageButton_PageDown(sender, e);
        }
        #endregion

        #region 购物车和右侧栏大小联动
        /// <summary>
        /// 购物清单标题栏大小变更
        /// </summary>
        private void PanelShoppingCartTitle_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the cart aligned with its title.
            this.panelShoppingCart.Width = this.panelShoppingCartTitle.Width;
            // Updates the default row size so rows created later take the new width.
            panelShoppingCart.ChildControlDefaultSize = new Size(panelShoppingCart.Width, panelShoppingCart.ChildControlDefaultSize.Height);
            // Existing rows are resized one by one and repainted, since changing the default does
            // not affect rows already built.
            for (int i = 0; i < panelShoppingCart.Controls.Count; i++)
            {
                Control groupControl = panelShoppingCart.Controls[i];
                groupControl.Width = panelShoppingCart.Width;
                groupControl.Invalidate();
            }
        }

        /// <summary>
        /// 商品单品列表控件，查询模式，查询到结果
        /// </summary>
        private void PanelSearchModel_SearchModelStandardClick(object sender, EventArgs e)
        {
            // Reuses the main product list's click handling for a side-list search hit.
            this.PanelStandard_ContentControlClick(sender, e);
        }

        /// <summary>
        /// 商品单品列表控件，查询模式，查询到结果
        /// </summary>
        private void PanelWeighAIProductList_SearchModelStandardClick(object sender, EventArgs e)
        {
            // If the AI list has already closed, the cart title is widened back before the product
            // is handled.
            if (!this.panelWeighAIProductList.Visible)
            {
                this.panelShoppingCartTitle.Width = this.Width;
            }
            this.PanelStandard_ContentControlClick(sender, e);
        }

        /// <summary>
        /// 商品单品列表控件随便退出
        /// </summary>
        private void PanelProductList_ExitButtonClick(object sender, EventArgs e)
        {
            // Only resets the title width; the SizeChanged handler then widens the cart.
            this.panelShoppingCartTitle.Width = this.Width;
        }
        #endregion

        #region AI称重商品列表
        private void PanelWeighAIProductList_VisibleChanged(object sender, EventArgs e)
        {
            //隐藏AI称重商品列表则同时隐藏多功能键盘
            if (!this.panelWeighAIProductList.Visible)
            {
                // The keyboard is only hidden here, never shown.
                this.multiFunctionKeyboard.Visible = false;
            }
        }
        #endregion

        #region 样式调整
        /// <summary>
        /// 退款
        /// </summary>
        /// <returns>是否切换退款成功</returns>
        protected override bool KeyboardRefund()
        {
            //调用父类方法
            bool result = base.KeyboardRefund();

            //信息展示框样式切换
            panelNowOrder.BackColor = Theme.GetResToColor("theme_casherpage_none_panel_showinfo_bgcolor");
            // The base refund switch runs first; the order panels are then recoloured and
            // repainted so they keep the info-strip colour.
            panelNowOrder.Invalidate();
            panelOldOrder.BackColor = Theme.GetResToColor("theme_casherpage_none_panel_showinfo_bgcolor");
            panelOldOrder.Invalidate();

            // The base result passes through unchanged.
            return result;
        }

        /// <summary>
        /// Broadcasts the refund style with a flag that is true only in the Refund bill state. It
        /// then hands the same state to the cart and restyles the serial box.
        /// </summary>
        protected override void SetRefundStyle()
        {
            //刷新界面样式
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.CashierPageSetRefundStyle, _billState == BillStateEnum.Refund);
            this.panelShoppingCart.BillState = _billState;
            SetRefundSerialNumberStyle();
        }

        #endregion

        /// <summary>
        /// 动态设置收银界面输入框字体样式
        /// </summary>
        protected override void SetTextBoxFontStyle()
        {
            //收银界面搜索框
            LocationFontConfig fontConfig = CommonLocationConfigs.GetConfigData<LocationFontConfig>("CashierTxtSearch");
            // Each box gets its configured font and text colour, then repositions its inner text
            // box to suit the new font.
            searchControl.ContentTextBox.Font = fontConfig.Font;
            searchControl.ContentTextBox.InputTextColor = fontConfig.ForeColor;
            searchControl.RefreshTextBoxLocation();

            // Calls the theme handler directly to re-apply the background; the handler ignores its
            // arguments, so nulls are fine.
            TxtSearch_ThemeChanged(null, null);


            //收银界面序列号框
            fontConfig = CommonLocationConfigs.GetConfigData<LocationFontConfig>("CashierTxtSerialNumber");
            serialNumberControl.ContentTextBox.Font = fontConfig.Font;
            serialNumberControl.ContentTextBox.InputTextColor = fontConfig.ForeColor;
            serialNumberControl.RefreshTextBoxLocation();

            TxtSerialNumber_ThemeChanged(null, null);
        }

        #region 商品列表
        /// <summary>
        /// 显示会员商品列表
        /// </summary>
        protected override void ShowMemberProductListControl()
        {
            //加载会员商品列表
            List<ProductBriefInfoEntity> listMemberStandard = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>
                (DatabaseOperationEnum.GetProductBriefInfoByStandardIds, new ProductCategoryEntity(), this.memberControl.MemberStandards.Select(s1 => s1.Id).ToList(),
                 true, false, 0, this.memberControl.MemberStandards.Count);

            //不含有任何会员商品则提示
            if (listMemberStandard.Count <= 0)
            {
                // With no member products found, only a tip is shown and the list's visibility
                // does not change.
                MessageBoxEx.ShowCommonTip(this, "无会员常购商品");
                return;
            }

            // Fresh query results are assigned before the toggle, so opening always shows current
            // data.
            this.panelMemberProductList.MemberStandards = listMemberStandard;

            //展示单品内容
            this.panelMemberProductList.Visible = !this.panelMemberProductList.Visible;
            // Toggles the member list; opening narrows the cart title and closing restores the
            // full width.
            if (this.panelMemberProductList.Visible)
            {
                this.panelShoppingCartTitle.Width = this.Width - this.panelMemberProductList.Width - 8;
            }
            else
            {
                this.panelShoppingCartTitle.Width = this.Width;
            }

            // Closes the other two side lists to keep at most one open.
            this.panelQuickProductList.Visible = false;
            this.panelWeighAIProductList.Visible = false;
        }

        /// <summary>
        /// 显示快捷购物清单商品列表
        /// </summary>
        protected override void ShowQuickProductListControl()
        {
            // Same toggle as the member list, but with no data load or empty check.
            this.panelQuickProductList.Visible = !this.panelQuickProductList.Visible;
            if (this.panelQuickProductList.Visible)
            {
                this.panelShoppingCartTitle.Width = this.Width - this.panelQuickProductList.Width - 8;
            }
            else
            {
                this.panelShoppingCartTitle.Width = this.Width;
            }

            this.panelMemberProductList.Visible = false;
            this.panelWeighAIProductList.Visible = false;
        }

        /// <summary>
        /// 展示AI商品列表
        /// </summary>
        protected override void ShowWeighAIProductListControl(bool visible, bool forced2Refresh = false)
        {
            // Ignored while this screen is hidden unless forced2Refresh is set.
            if (!this.Visible && !forced2Refresh)
            {
                return;
            }

            // Unlike the other two show methods, this one sets the requested visibility rather
            // than toggling.
            this.panelWeighAIProductList.Visible = visible;
            if (visible)
            {
                this.panelShoppingCartTitle.Width = this.Width - this.panelWeighAIProductList.Width - 8;
            }
            else
            {
                this.panelShoppingCartTitle.Width = this.Width;
            }

            // Showing or hiding the AI list also closes the member and quick lists.
            this.panelMemberProductList.Visible = false;
            this.panelQuickProductList.Visible = false;
        }

        /// <summary>
        /// 设置会员商品列表
        /// </summary>
        protected override void SetMemberProductList()
        {
            //只有面板展示的情况下才刷新商品列表
            if (this.panelMemberProductList.Visible && CommonBasicData.MemberPerson != null)
            {
                //加载会员商品列表
                List<ProductBriefInfoEntity> listMemberStandard = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>
                    (DatabaseOperationEnum.GetProductBriefInfoByStandardIds, new ProductCategoryEntity(), this.memberControl.MemberStandards.Select(s1 => s1.Id).ToList(),
                     true, false, 0, this.memberControl.MemberStandards.Count);

                //不含有任何会员商品则提示
                if (listMemberStandard.Count <= 0)
                {
                    // An empty refresh closes the list and restores the cart width through the
                    // exit handler.
                    this.panelMemberProductList.Visible = false;
                    this.PanelProductList_ExitButtonClick(null, null);
                    return;
                }

                this.panelMemberProductList.MemberStandards = listMemberStandard;
                // Loads the new data and resets the list to its first page.
                this.panelMemberProductList.SetHomePageStandardDatas();
            }
        }

        #endregion

        #region 窗体设计器生成代码
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on an explicit dispose, then lets the
            // base release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. panelContent holds the side lists, keyboard, cart title and list,
        /// bottom bar, category and product lists, and the info strip. The info strip stacks the
        /// search and serial boxes at (713, 84) with the serial box hidden. The three side lists
        /// share position (447, 0) and size 489×480, all starting hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoneThemeControl_v2));
            this.panelPayButtons = new ZalneVio.Controls.CommonPanel();
            this.panelMoreButtons = new ZalneVio.CashierPlugin.DynamicButtonsControl_v2();
            this.panelFixedButtons = new ZalneVio.Controls.CommonPanel();
            this.btnAddPay = new ZalneVio.CashierPlugin.CashierPageShortcutsButton();
            this.shoppingCartControl = new ZalneVio.CashierPlugin.NoneShoppingCartProductListControl_v2();
            this.categoryControl = new ZalneVio.CashierPlugin.CategoryControl_v2();
            this.standardControl = new ZalneVio.CashierPlugin.ProductStandardListControl_v2();
            this.panelShoppingCartTitle = new ZalneVio.CashierPlugin.NoneShoppingCartTitleControl_v2();
            this.multiFunctionKeyboard = new ZalneVio.Controls.MultiFunctionKeyboardControl2();
            this.panelShowInfo = new ZalneVio.Controls.CommonPanel();
            this.serialNumberControl = new ZalneVio.Controls.InputSearchEnterByKeyboard();
            this.btnMemberProductList = new ZalneVio.Controls.CommonPanel();
            this.btnWeighAIProductList = new ZalneVio.Controls.CommonPanel();
            this.panelCollectionProductList = new ZalneVio.Controls.CommonPanel();
            this.shoppingCartPage = new ZalneVio.Controls.DirectionPageButton();
            this.searchControl = new ZalneVio.Controls.InputSearchEnterByKeyboard();
            this.memberControl = new ZalneVio.CashierPlugin.MemberInfoControl_v2();
            this.oldOrderControl = new ZalneVio.CashierPlugin.OldBillPayInfoControl_v2();
            this.nowOrderControl = new ZalneVio.CashierPlugin.NowBillPayInfoControl_v2();
            this.noneWeightControl = new ZalneVio.BusinessControls.NoneWeightControl_v2();
            this.panelMemberProductList = new ZalneVio.CashierPlugin.MemberProductListUserControl();
            this.panelQuickProductList = new ZalneVio.CashierPlugin.QuickProductListUserControl();
            this.panelWeighAIProductList = new ZalneVio.BusinessControls.WeighAIProductListUserControl();
            this.panelContent.SuspendLayout();
            this.panelPayButtons.SuspendLayout();
            this.panelFixedButtons.SuspendLayout();
            this.panelShowInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.panelContent.Controls.Add(this.panelMemberProductList);
            this.panelContent.Controls.Add(this.panelQuickProductList);
            this.panelContent.Controls.Add(this.panelWeighAIProductList);
            this.panelContent.Controls.Add(this.multiFunctionKeyboard);
            this.panelContent.Controls.Add(this.panelShoppingCartTitle);
            this.panelContent.Controls.Add(this.shoppingCartControl);
            this.panelContent.Controls.Add(this.panelPayButtons);
            this.panelContent.Controls.Add(this.standardControl);
            this.panelContent.Controls.Add(this.categoryControl);
            this.panelContent.Controls.Add(this.panelShowInfo);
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
            this.panelPayButtons.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.panelPayButtons.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPayButtons.Location = new System.Drawing.Point(0, 620);
            this.panelPayButtons.MouseEnterBackColorChange = false;
            this.panelPayButtons.MouseEnterCursorChnange = false;
            this.panelPayButtons.Name = "panelPayButtons";
            this.panelPayButtons.Radius = 14;
            this.panelPayButtons.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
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
            this.panelMoreButtons.BackColor = System.Drawing.Color.White;
            this.panelMoreButtons.BorderColor = System.Drawing.Color.Empty;
            this.panelMoreButtons.BorderWidth = 0;
            this.panelMoreButtons.ContentControlSize = new System.Drawing.Size(120, 56);
            this.panelMoreButtons.ContentPagingPadding = new System.Windows.Forms.Padding(0, 2, 10, 2);
            this.panelMoreButtons.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Transverse;
            this.panelMoreButtons.CurrentPage = 1;
            this.panelMoreButtons.DataCountTotal = 0;
            this.panelMoreButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMoreButtons.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelMoreButtons.Icon = null;
            this.panelMoreButtons.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.panelMoreButtons.IconPoint = new System.Drawing.Point(0, 0);
            this.panelMoreButtons.Location = new System.Drawing.Point(0, 0);
            this.panelMoreButtons.MouseEnterBackColorChange = false;
            this.panelMoreButtons.MouseEnterCursorChnange = true;
            this.panelMoreButtons.Name = "panelMoreButtons";
            this.panelMoreButtons.PageButton = null;
            this.panelMoreButtons.PageCount = 4;
            this.panelMoreButtons.PageTotal = 0;
            this.panelMoreButtons.Radius = 14;
            this.panelMoreButtons.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom;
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
            this.panelFixedButtons.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.panelFixedButtons.IconPoint = new System.Drawing.Point(0, 0);
            this.panelFixedButtons.Location = new System.Drawing.Point(766, 0);
            this.panelFixedButtons.MouseEnterBackColorChange = false;
            this.panelFixedButtons.MouseEnterCursorChnange = false;
            this.panelFixedButtons.Name = "panelFixedButtons";
            this.panelFixedButtons.Radius = 14;
            this.panelFixedButtons.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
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
            this.btnAddPay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.btnAddPay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAddPay.Location = new System.Drawing.Point(20, 10);
            this.btnAddPay.MouseEnterBackColorChange = true;
            this.btnAddPay.MouseEnterCursorChnange = true;
            this.btnAddPay.Name = "btnAddPay";
            this.btnAddPay.Radius = 14;
            this.btnAddPay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.btnAddPay.Shortcuts = null;
            this.btnAddPay.ShortcutsKeyId = "SolreZa.SolreZaContentUI.KeyboardPayMoney";
            this.btnAddPay.ShortcutsString = "";
            this.btnAddPay.Size = new System.Drawing.Size(150, 56);
            this.btnAddPay.TabIndex = 0;
            this.btnAddPay.TextContent = "结算";
            this.btnAddPay.UseDefaultStyle = false;
            // 
            // shoppingCartControl
            // 
            this.shoppingCartControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.shoppingCartControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.shoppingCartControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.shoppingCartControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.shoppingCartControl.AutoContentControlSize = true;
            this.shoppingCartControl.AutoGTextPoint = true;
            this.shoppingCartControl.AutoLayout = true;
            this.shoppingCartControl.AutoLayoutSpace = 20;
            this.shoppingCartControl.AutoScroll = true;
            this.shoppingCartControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.shoppingCartControl.BillState = ZalneVio.Entitys.ClientEntity.BillStateEnum.Normal;
            this.shoppingCartControl.BorderColor = System.Drawing.Color.Empty;
            this.shoppingCartControl.BorderWidth = 0;
            this.shoppingCartControl.ContentControlSize = new System.Drawing.Size(100, 40);
            this.shoppingCartControl.ContentPagingPadding = new System.Windows.Forms.Padding(0);
            this.shoppingCartControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Single;
            this.shoppingCartControl.CurrentPage = 1;
            this.shoppingCartControl.CurrentSelectControl = null;
            this.shoppingCartControl.CurrentSelectData = null;
            this.shoppingCartControl.DataCountTotal = 0;
            this.shoppingCartControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.shoppingCartControl.Icon = null;
            this.shoppingCartControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.shoppingCartControl.IconPoint = new System.Drawing.Point(0, 0);
            this.shoppingCartControl.Location = new System.Drawing.Point(0, 40);
            this.shoppingCartControl.MouseEnterBackColorChange = false;
            this.shoppingCartControl.MouseEnterCursorChnange = false;
            this.shoppingCartControl.Name = "shoppingCartControl";
            this.shoppingCartControl.OldBillMaster = null;
            this.shoppingCartControl.PageButton = null;
            this.shoppingCartControl.PageCount = 1;
            this.shoppingCartControl.PageTotal = 0;
            this.shoppingCartControl.Radius = 14;
            this.shoppingCartControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.shoppingCartControl.Size = new System.Drawing.Size(936, 440);
            this.shoppingCartControl.TabIndex = 32;
            this.shoppingCartControl.TextContent = "";
            this.shoppingCartControl.UseDefaultStyle = false;
            // 
            // categoryControl
            // 
            this.categoryControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.categoryControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.categoryControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.categoryControl.AutoContentControlSize = true;
            this.categoryControl.AutoGTextPoint = true;
            this.categoryControl.AutoLayout = true;
            this.categoryControl.AutoLayoutSpace = 20;
            this.categoryControl.BackColor = System.Drawing.Color.White;
            this.categoryControl.BorderColor = System.Drawing.Color.Empty;
            this.categoryControl.BorderWidth = 0;
            this.categoryControl.ContentControlSize = new System.Drawing.Size(100, 42);
            this.categoryControl.ContentPagingPadding = new System.Windows.Forms.Padding(0, 11, 16, 0);
            this.categoryControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.HorizontalVertical;
            this.categoryControl.CurrentPage = 1;
            this.categoryControl.CurrentSelectControl = null;
            this.categoryControl.CurrentSelectData = null;
            this.categoryControl.DataCountTotal = 0;
            this.categoryControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.categoryControl.Icon = null;
            this.categoryControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.categoryControl.IconPoint = new System.Drawing.Point(0, 0);
            this.categoryControl.Location = new System.Drawing.Point(0, 0);
            this.categoryControl.MouseEnterBackColorChange = false;
            this.categoryControl.MouseEnterCursorChnange = false;
            this.categoryControl.Name = "categoryControl";
            this.categoryControl.PageButton = null;
            this.categoryControl.PageCount = 4;
            this.categoryControl.PageTotal = 0;
            this.categoryControl.Radius = 14;
            this.categoryControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.categoryControl.Size = new System.Drawing.Size(112, 300);
            this.categoryControl.TabIndex = 33;
            this.categoryControl.TextContent = "";
            this.categoryControl.UseDefaultStyle = false;
            // 
            // standardControl
            // 
            this.standardControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.standardControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.standardControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.standardControl.AutoContentControlSize = true;
            this.standardControl.AutoGTextPoint = true;
            this.standardControl.AutoLayout = true;
            this.standardControl.AutoLayoutSpace = 20;
            this.standardControl.BackColor = System.Drawing.Color.White;
            this.standardControl.BorderColor = System.Drawing.Color.Empty;
            this.standardControl.BorderWidth = 0;
            this.standardControl.ContentControlSize = new System.Drawing.Size(100, 40);
            this.standardControl.ContentPagingPadding = new System.Windows.Forms.Padding(16);
            this.standardControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.HorizontalVertical;
            this.standardControl.CurrentPage = 1;
            this.standardControl.DataCountTotal = 0;
            this.standardControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.standardControl.Icon = null;
            this.standardControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.standardControl.IconPoint = new System.Drawing.Point(0, 0);
            this.standardControl.Location = new System.Drawing.Point(112, 0);
            this.standardControl.MouseEnterBackColorChange = false;
            this.standardControl.MouseEnterCursorChnange = false;
            this.standardControl.Name = "noneThemeStandardControl";
            this.standardControl.PageButton = null;
            this.standardControl.PageCount = 1;
            this.standardControl.PageTotal = 0;
            this.standardControl.Radius = 14;
            this.standardControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom;
            this.standardControl.Size = new System.Drawing.Size(300, 300);
            this.standardControl.TabIndex = 34;
            this.standardControl.TextContent = "";
            this.standardControl.UseDefaultStyle = false;
            // 
            // panelShoppingCartTitle
            // 
            this.panelShoppingCartTitle.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelShoppingCartTitle.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelShoppingCartTitle.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelShoppingCartTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelShoppingCartTitle.AutoGTextPoint = true;
            this.panelShoppingCartTitle.AutoLayout = true;
            this.panelShoppingCartTitle.AutoLayoutSpace = 20;
            this.panelShoppingCartTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panelShoppingCartTitle.BorderColor = System.Drawing.Color.Empty;
            this.panelShoppingCartTitle.BorderWidth = 0;
            this.panelShoppingCartTitle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.panelShoppingCartTitle.ForeColor = System.Drawing.Color.Black;
            this.panelShoppingCartTitle.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelShoppingCartTitle.Icon = null;
            this.panelShoppingCartTitle.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.panelShoppingCartTitle.IconPoint = new System.Drawing.Point(0, 0);
            this.panelShoppingCartTitle.Location = new System.Drawing.Point(0, 0);
            this.panelShoppingCartTitle.MouseEnterBackColorChange = false;
            this.panelShoppingCartTitle.MouseEnterCursorChnange = false;
            this.panelShoppingCartTitle.Name = "panelShoppingCartTitle";
            this.panelShoppingCartTitle.Radius = 14;
            this.panelShoppingCartTitle.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop;
            this.panelShoppingCartTitle.Size = new System.Drawing.Size(936, 40);
            this.panelShoppingCartTitle.TabIndex = 35;
            this.panelShoppingCartTitle.TextContent = "";
            this.panelShoppingCartTitle.UseDefaultStyle = false;
            // 
            // multiFunctionKeyboard
            // 
            this.multiFunctionKeyboard.ActiveBackColor = System.Drawing.Color.Empty;
            this.multiFunctionKeyboard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.multiFunctionKeyboard.ActiveForeColor = System.Drawing.Color.Empty;
            this.multiFunctionKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.multiFunctionKeyboard.AutoGTextPoint = true;
            this.multiFunctionKeyboard.AutoLayout = true;
            this.multiFunctionKeyboard.AutoLayoutSpace = 20;
            this.multiFunctionKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(216)))), ((int)(((byte)(220)))));
            this.multiFunctionKeyboard.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(152)))), ((int)(((byte)(152)))));
            this.multiFunctionKeyboard.BorderWidth = 2;
            this.multiFunctionKeyboard.GTextPoint = new System.Drawing.Point(37, 11);
            this.multiFunctionKeyboard.Icon = null;
            this.multiFunctionKeyboard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.multiFunctionKeyboard.IconPoint = new System.Drawing.Point(0, 0);
            this.multiFunctionKeyboard.InputDataControl = null;
            this.multiFunctionKeyboard.Location = new System.Drawing.Point(392, 368);
            this.multiFunctionKeyboard.MouseEnterBackColorChange = false;
            this.multiFunctionKeyboard.MouseEnterCursorChnange = true;
            this.multiFunctionKeyboard.Name = "multiFunctionKeyboard";
            this.multiFunctionKeyboard.Radius = 14;
            this.multiFunctionKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.multiFunctionKeyboard.Size = new System.Drawing.Size(545, 205);
            this.multiFunctionKeyboard.TabIndex = 36;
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
            this.panelShowInfo.AutoLayout = true;
            this.panelShowInfo.AutoLayoutSpace = 20;
            this.panelShowInfo.BackColor = System.Drawing.Color.Empty;
            this.panelShowInfo.BorderColor = System.Drawing.Color.Empty;
            this.panelShowInfo.BorderWidth = 0;
            this.panelShowInfo.Controls.Add(this.serialNumberControl);
            this.panelShowInfo.Controls.Add(this.btnMemberProductList);
            this.panelShowInfo.Controls.Add(this.btnWeighAIProductList);
            this.panelShowInfo.Controls.Add(this.panelCollectionProductList);
            this.panelShowInfo.Controls.Add(this.shoppingCartPage);
            this.panelShowInfo.Controls.Add(this.searchControl);
            this.panelShowInfo.Controls.Add(this.memberControl);
            this.panelShowInfo.Controls.Add(this.oldOrderControl);
            this.panelShowInfo.Controls.Add(this.nowOrderControl);
            this.panelShowInfo.Controls.Add(this.noneWeightControl);
            this.panelShowInfo.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelShowInfo.Icon = null;
            this.panelShowInfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.panelShowInfo.IconPoint = new System.Drawing.Point(0, 0);
            this.panelShowInfo.Location = new System.Drawing.Point(0, 487);
            this.panelShowInfo.MouseEnterBackColorChange = false;
            this.panelShowInfo.MouseEnterCursorChnange = false;
            this.panelShowInfo.Name = "panelShowInfo";
            this.panelShowInfo.Radius = 14;
            this.panelShowInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.panelShowInfo.Size = new System.Drawing.Size(936, 125);
            this.panelShowInfo.TabIndex = 40;
            this.panelShowInfo.TextContent = "";
            this.panelShowInfo.UseDefaultStyle = false;
            // 
            // serialNumberControl
            // 
            this.serialNumberControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.serialNumberControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.serialNumberControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.serialNumberControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.serialNumberControl.AutoGTextPoint = true;
            this.serialNumberControl.AutoLayout = true;
            this.serialNumberControl.AutoLayoutSpace = 20;
            this.serialNumberControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.serialNumberControl.BorderColor = System.Drawing.Color.Empty;
            this.serialNumberControl.BorderWidth = 0;
            this.serialNumberControl.GTextPoint = new System.Drawing.Point(66, 20);
            this.serialNumberControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.serialNumberControl.Location = new System.Drawing.Point(713, 84);
            this.serialNumberControl.MouseEnterBackColorChange = false;
            this.serialNumberControl.MouseEnterCursorChnange = false;
            this.serialNumberControl.Name = "serialNumberControl";
            this.serialNumberControl.Radius = 14;
            this.serialNumberControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.serialNumberControl.Size = new System.Drawing.Size(223, 40);
            this.serialNumberControl.TabIndex = 48;
            this.serialNumberControl.TextBoxText = "";
            this.serialNumberControl.TextContent = "";
            this.serialNumberControl.UseDefaultStyle = false;
            this.serialNumberControl.Visible = false;
            this.serialNumberControl.InputControlType = "SerialNumber";
            // 
            // btnMemberProductList
            // 
            this.btnMemberProductList.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnMemberProductList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnMemberProductList.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnMemberProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMemberProductList.AutoGTextPoint = true;
            this.btnMemberProductList.AutoLayout = true;
            this.btnMemberProductList.AutoLayoutSpace = 20;
            this.btnMemberProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.btnMemberProductList.BorderColor = System.Drawing.Color.Empty;
            this.btnMemberProductList.BorderWidth = 0;
            this.btnMemberProductList.GTextPoint = new System.Drawing.Point(37, 11);
            this.btnMemberProductList.Icon = null;
            this.btnMemberProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.btnMemberProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.btnMemberProductList.Location = new System.Drawing.Point(856, 42);
            this.btnMemberProductList.MouseEnterBackColorChange = true;
            this.btnMemberProductList.MouseEnterCursorChnange = true;
            this.btnMemberProductList.Name = "btnMemberProductList";
            this.btnMemberProductList.Radius = 14;
            this.btnMemberProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom;
            this.btnMemberProductList.Size = new System.Drawing.Size(40, 40);
            this.btnMemberProductList.TabIndex = 42;
            this.btnMemberProductList.TextContent = "";
            this.btnMemberProductList.UseDefaultStyle = false;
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
            this.btnWeighAIProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.btnWeighAIProductList.BorderColor = System.Drawing.Color.Empty;
            this.btnWeighAIProductList.BorderWidth = 0;
            this.btnWeighAIProductList.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWeighAIProductList.Icon = null;
            this.btnWeighAIProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.btnWeighAIProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.btnWeighAIProductList.Location = new System.Drawing.Point(816, 42);
            this.btnWeighAIProductList.MouseEnterBackColorChange = true;
            this.btnWeighAIProductList.MouseEnterCursorChnange = true;
            this.btnWeighAIProductList.Name = "btnWeighAIProductList";
            this.btnWeighAIProductList.Radius = 14;
            this.btnWeighAIProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom;
            this.btnWeighAIProductList.Size = new System.Drawing.Size(40, 40);
            this.btnWeighAIProductList.TabIndex = 42;
            this.btnWeighAIProductList.TextContent = "";
            this.btnWeighAIProductList.UseDefaultStyle = false;
            this.btnWeighAIProductList.Visible = false;
            // 
            // panelCollectionProductList
            // 
            this.panelCollectionProductList.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelCollectionProductList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelCollectionProductList.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelCollectionProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCollectionProductList.AutoGTextPoint = true;
            this.panelCollectionProductList.AutoLayout = true;
            this.panelCollectionProductList.AutoLayoutSpace = 20;
            this.panelCollectionProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.panelCollectionProductList.BorderColor = System.Drawing.Color.Empty;
            this.panelCollectionProductList.BorderWidth = 0;
            this.panelCollectionProductList.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelCollectionProductList.Icon = null;
            this.panelCollectionProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.panelCollectionProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.panelCollectionProductList.Location = new System.Drawing.Point(896, 42);
            this.panelCollectionProductList.MouseEnterBackColorChange = true;
            this.panelCollectionProductList.MouseEnterCursorChnange = true;
            this.panelCollectionProductList.Name = "panelCollectionProductList";
            this.panelCollectionProductList.Radius = 14;
            this.panelCollectionProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.panelCollectionProductList.Size = new System.Drawing.Size(40, 40);
            this.panelCollectionProductList.TabIndex = 41;
            this.panelCollectionProductList.TextContent = "";
            this.panelCollectionProductList.UseDefaultStyle = false;
            // 
            // shoppingCartPage
            // 
            this.shoppingCartPage.ActiveBackColor = System.Drawing.Color.Empty;
            this.shoppingCartPage.ActiveBorderColor = System.Drawing.Color.Empty;
            this.shoppingCartPage.ActiveForeColor = System.Drawing.Color.Empty;
            this.shoppingCartPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.shoppingCartPage.AutoGTextPoint = true;
            this.shoppingCartPage.AutoLayout = true;
            this.shoppingCartPage.AutoLayoutSpace = 20;
            this.shoppingCartPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.shoppingCartPage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.shoppingCartPage.BorderWidth = 1;
            this.shoppingCartPage.GTextPoint = new System.Drawing.Point(92, 20);
            this.shoppingCartPage.Icon = null;
            this.shoppingCartPage.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.shoppingCartPage.IconPoint = new System.Drawing.Point(0, 0);
            this.shoppingCartPage.Location = new System.Drawing.Point(751, 0);
            this.shoppingCartPage.MouseEnterBackColorChange = false;
            this.shoppingCartPage.MouseEnterCursorChnange = true;
            this.shoppingCartPage.Name = "shoppingCartPage";
            this.shoppingCartPage.Radius = 14;
            this.shoppingCartPage.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.shoppingCartPage.Size = new System.Drawing.Size(185, 40);
            this.shoppingCartPage.TabIndex = 47;
            this.shoppingCartPage.TextContent = "";
            this.shoppingCartPage.UseDefaultStyle = false;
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
            this.searchControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.searchControl.Location = new System.Drawing.Point(713, 84);
            this.searchControl.MouseEnterBackColorChange = false;
            this.searchControl.MouseEnterCursorChnange = false;
            this.searchControl.Name = "searchControl";
            this.searchControl.Radius = 14;
            this.searchControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.searchControl.Size = new System.Drawing.Size(223, 40);
            this.searchControl.TabIndex = 46;
            this.searchControl.TextBoxText = "";
            this.searchControl.TextContent = "";
            this.searchControl.UseDefaultStyle = false;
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
            this.memberControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.memberControl.IconPoint = new System.Drawing.Point(2, 2);
            this.memberControl.Location = new System.Drawing.Point(544, 27);
            this.memberControl.MemberStandards = null;
            this.memberControl.MouseEnterBackColorChange = false;
            this.memberControl.MouseEnterCursorChnange = true;
            this.memberControl.Name = "memberControl";
            this.memberControl.Radius = 14;
            this.memberControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.memberControl.Size = new System.Drawing.Size(169, 98);
            this.memberControl.TabIndex = 45;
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
            this.oldOrderControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.oldOrderControl.IconPoint = new System.Drawing.Point(2, 2);
            this.oldOrderControl.Location = new System.Drawing.Point(390, 27);
            this.oldOrderControl.MouseEnterBackColorChange = false;
            this.oldOrderControl.MouseEnterCursorChnange = false;
            this.oldOrderControl.Name = "oldOrderControl";
            this.oldOrderControl.OldBillMaster = null;
            this.oldOrderControl.Radius = 14;
            this.oldOrderControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.oldOrderControl.Size = new System.Drawing.Size(154, 98);
            this.oldOrderControl.TabIndex = 44;
            this.oldOrderControl.TextContent = "";
            this.oldOrderControl.UseDefaultStyle = false;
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
            this.nowOrderControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(38)))), ((int)(((byte)(42)))));
            this.nowOrderControl.BillRemark = null;
            this.nowOrderControl.BorderColor = System.Drawing.Color.Empty;
            this.nowOrderControl.BorderWidth = 0;
            this.nowOrderControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.nowOrderControl.Icon = null;
            this.nowOrderControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.nowOrderControl.IconPoint = new System.Drawing.Point(0, 0);
            this.nowOrderControl.Location = new System.Drawing.Point(180, 0);
            this.nowOrderControl.MouseEnterBackColorChange = false;
            this.nowOrderControl.MouseEnterCursorChnange = false;
            this.nowOrderControl.Name = "nowOrderControl";
            this.nowOrderControl.Radius = 14;
            this.nowOrderControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.nowOrderControl.Size = new System.Drawing.Size(210, 125);
            this.nowOrderControl.TabIndex = 43;
            this.nowOrderControl.TextContent = "";
            this.nowOrderControl.UseDefaultStyle = false;
            // 
            // noneWeightControl
            // 
            this.noneWeightControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.noneWeightControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.noneWeightControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.noneWeightControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.noneWeightControl.AutoGTextPoint = true;
            this.noneWeightControl.AutoLayout = true;
            this.noneWeightControl.AutoLayoutSpace = 20;
            this.noneWeightControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(69)))), ((int)(((byte)(81)))));
            this.noneWeightControl.BorderColor = System.Drawing.Color.Empty;
            this.noneWeightControl.BorderWidth = 0;
            this.noneWeightControl.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.noneWeightControl.GTextPoint = new System.Drawing.Point(244, 2);
            this.noneWeightControl.Icon = null;
            this.noneWeightControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.noneWeightControl.IconPoint = new System.Drawing.Point(0, 0);
            this.noneWeightControl.Location = new System.Drawing.Point(0, 0);
            this.noneWeightControl.MouseEnterBackColorChange = false;
            this.noneWeightControl.MouseEnterCursorChnange = false;
            this.noneWeightControl.Name = "weightControl";
            this.noneWeightControl.Radius = 14;
            this.noneWeightControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.noneWeightControl.Size = new System.Drawing.Size(180, 125);
            this.noneWeightControl.TabIndex = 40;
            this.noneWeightControl.TextContent = "";
            this.noneWeightControl.UseDefaultStyle = false;
            this.noneWeightControl.Weight = 0M;
            this.noneWeightControl.WeightDeviceLinkSuccessful = false;
            // 
            // panelMemberProductList
            // 
            this.panelMemberProductList.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelMemberProductList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelMemberProductList.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelMemberProductList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMemberProductList.AutoGTextPoint = true;
            this.panelMemberProductList.AutoLayout = true;
            this.panelMemberProductList.AutoLayoutSpace = 20;
            this.panelMemberProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.panelMemberProductList.BorderColor = System.Drawing.Color.Empty;
            this.panelMemberProductList.BorderWidth = 0;
            this.panelMemberProductList.GTextPoint = new System.Drawing.Point(264, 252);
            this.panelMemberProductList.Icon = null;
            this.panelMemberProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.panelMemberProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.panelMemberProductList.Location = new System.Drawing.Point(447, 0);
            this.panelMemberProductList.MouseEnterBackColorChange = false;
            this.panelMemberProductList.MouseEnterCursorChnange = false;
            this.panelMemberProductList.Name = "panelMemberProductList";
            this.panelMemberProductList.Radius = 14;
            this.panelMemberProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.panelMemberProductList.Size = new System.Drawing.Size(489, 480);
            this.panelMemberProductList.TabIndex = 44;
            this.panelMemberProductList.TextContent = "";
            this.panelMemberProductList.UseDefaultStyle = false;
            this.panelMemberProductList.Visible = false;
            // 
            // panelQuickProductList
            // 
            this.panelQuickProductList.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelQuickProductList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelQuickProductList.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelQuickProductList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelQuickProductList.AutoGTextPoint = true;
            this.panelQuickProductList.AutoLayout = true;
            this.panelQuickProductList.AutoLayoutSpace = 20;
            this.panelQuickProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.panelQuickProductList.BorderColor = System.Drawing.Color.Empty;
            this.panelQuickProductList.BorderWidth = 0;
            this.panelQuickProductList.GTextPoint = new System.Drawing.Point(264, 252);
            this.panelQuickProductList.Icon = null;
            this.panelQuickProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.panelQuickProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.panelQuickProductList.Location = new System.Drawing.Point(447, 0);
            this.panelQuickProductList.MouseEnterBackColorChange = false;
            this.panelQuickProductList.MouseEnterCursorChnange = false;
            this.panelQuickProductList.Name = "panelQuickProductList";
            this.panelQuickProductList.Radius = 14;
            this.panelQuickProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.panelQuickProductList.Size = new System.Drawing.Size(489, 480);
            this.panelQuickProductList.TabIndex = 44;
            this.panelQuickProductList.TextContent = "";
            this.panelQuickProductList.UseDefaultStyle = false;
            this.panelQuickProductList.Visible = false;
            // 
            // panelWeighAIProductList
            // 
            this.panelWeighAIProductList.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelWeighAIProductList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelWeighAIProductList.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelWeighAIProductList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelWeighAIProductList.AutoGTextPoint = true;
            this.panelWeighAIProductList.AutoLayout = true;
            this.panelWeighAIProductList.AutoLayoutSpace = 20;
            this.panelWeighAIProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.panelWeighAIProductList.BorderColor = System.Drawing.Color.Empty;
            this.panelWeighAIProductList.BorderWidth = 0;
            this.panelWeighAIProductList.GTextPoint = new System.Drawing.Point(264, 252);
            this.panelWeighAIProductList.Icon = null;
            this.panelWeighAIProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Img;
            this.panelWeighAIProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.panelWeighAIProductList.Location = new System.Drawing.Point(447, 0);
            this.panelWeighAIProductList.MouseEnterBackColorChange = false;
            this.panelWeighAIProductList.MouseEnterCursorChnange = false;
            this.panelWeighAIProductList.Name = "panelWeighAIProductList";
            this.panelWeighAIProductList.Radius = 14;
            this.panelWeighAIProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LefTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.panelWeighAIProductList.Size = new System.Drawing.Size(489, 480);
            this.panelWeighAIProductList.TabIndex = 44;
            this.panelWeighAIProductList.TextContent = "";
            this.panelWeighAIProductList.UseDefaultStyle = false;
            this.panelWeighAIProductList.Visible = false;
            // 
            // NoneThemeControl_v2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NoneThemeControl_v2";
            this.panelContent.ResumeLayout(false);
            this.panelPayButtons.ResumeLayout(false);
            this.panelFixedButtons.ResumeLayout(false);
            this.panelShowInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        } 
        #endregion
    }
}
