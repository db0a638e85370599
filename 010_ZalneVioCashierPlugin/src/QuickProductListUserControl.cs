/*
 * A cashier panel with a strip of quick categories and an exit button over a paged product list.
 * Picking a category counts the matching products through the data service, sets the list back to
 * page 1 if the category changed, works out the page's skip and size, and loads that page into the
 * list. Page up and down move the list's current page and run the category click handler again for
 * the same selection. Clicks on products, on exit and on becoming visible are passed out through
 * events.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalneVio.BusinessControls;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 集成快捷商品列表
    /// </summary>
    public partial class QuickProductListUserControl : CommonPanel
    {
        /// <summary>
        /// The designer children must exist before InitEvent hooks their events, so this call order
        /// is needed.
        /// </summary>
        public QuickProductListUserControl()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// Holds the category that was loaded last. It is compared by Id to tell a new category
        /// from a reload of the same one. It is never cleared here.
        /// </summary>
        protected ProductCategoryEntity _currentCategory = null;

        public event EventHandler AfterBringToFront;

        public event EventHandler SearchModelStandardClick;

        private void InitControl()
        {
            MouseEnterCursorChnange = false;
        }

        private void InitEvent()
        {
            this.SizeChanged += MemberProductListUserControl_SizeChanged;
            this.VisibleChanged += MemberProductListUserControl_VisibleChanged;
            this.btnExit.Click += BtnExit_Click;
            this.panelCategory.ContentControlClick += PanelCategory_ContentControlClick;
            this.panelStandard.ContentControlClick += PanelStandard_ContentControlClick;
        }

        protected override void SetTheme()
        {
            BackColor = Theme.GetResToColor("theme_casherpage_none_panel_content_bgcolor");

            panelStandard.BackColor = Theme.GetResToColor("theme_casherpage_none_standardlist_bgcolor");
            panelTopBar.BackColor = Theme.GetResToColor("theme_casherpage_none_productlistbutton_bgcolor");
            panelTopBar.ForeColor = Theme.GetResToColor("theme_common_title_text_color");

            btnExit.BackColor = Theme.GetResToColor("theme_casherpage_none_common_button_bgcolor");
            btnExit.ForeColor = Theme.GetResToColor("theme_casherpage_none_common_button_font_color");
            btnExit.BorderColor = Theme.GetResToColor("theme_casherpage_none_common_button_border_color");

            base.SetTheme();
        }

        private void MemberProductListUserControl_SizeChanged(object sender,
            EventArgs e)
        {
            InitQuickProductListControl();
        }
        
        private void MemberProductListUserControl_VisibleChanged(object sender,
            EventArgs e)
        {
            // Only showing the panel does anything; hiding it raises no event. It is brought to
            // the front before AfterBringToFront fires, so handlers see it on top.
            if (Visible)
            {
                this.BringToFront();
                if (AfterBringToFront != null)
                {
                    AfterBringToFront(sender, e);
                }
            }
        }        

        private void BtnExit_Click(object sender,
            EventArgs e)
        {
            // The panel hides itself before ExitButtonClick fires, so handlers run with it already
            // hidden.
            this.Visible = false;
            if (ExitButtonClick != null)
            {
                ExitButtonClick(sender, e);
            }
        }        

        public event EventHandler ExitButtonClick;

        /// <summary>
        /// 点分类查找商品
        /// </summary>
        protected virtual void PanelCategory_ContentControlClick(object sender,
            EventArgs e)
        {
            // The handler reads the selection from the category panel, not from sender. With no
            // category selected it returns at once and the product list stays as it was.
            ProductCategoryEntity currentCategory = this.panelCategory.CurrentSelectData;
            if (currentCategory == null)
            {
                return;
            }

            // One input object carries the model/spec setting into both the count query and the
            // page query, so the two queries filter the same way.
            LocationSelectConfig locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");

            SelectProductKeywordInput selectProductKeywordInput = new SelectProductKeywordInput();
            selectProductKeywordInput.Category = currentCategory;
            selectProductKeywordInput.SelectModelSpec = locationSelectConfig.IsSelected;
            int dataCountTotal = IocService.DBOperaion<IBaseDataBLL, int>(
                DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, selectProductKeywordInput);

            // A new category starts again at page 1. Clicking the same category, or a call from
            // StandardPageUp/Down, keeps the current page.
            if (_currentCategory == null || _currentCategory.Id != currentCategory.Id)
            {
                this.panelStandard.CurrentPage = 1;
                _currentCategory = currentCategory;
            }

            // The total is stored before the skip is worked out, so the clamp below uses the fresh
            // count.
            this.panelStandard.DataCountTotal = dataCountTotal;

            // Example: CurrentPage 3 and PageCount 12 give skip 24. With a total of 30, only 6
            // rows are left, so maxResultCount drops from 12 to 6.
            int skipCount = (this.panelStandard.CurrentPage - 1)
                * this.panelStandard.PageCount;
            int maxResultCount = this.panelStandard.PageCount;
            if (maxResultCount > this.panelStandard.DataCountTotal - skipCount)
            {
                maxResultCount = this.panelStandard.DataCountTotal - skipCount;
            }

            selectProductKeywordInput.SkipCount = skipCount;
            selectProductKeywordInput.MaxResultCount = maxResultCount;
            List<ProductBriefInfoEntity> productList
                = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(
                DatabaseOperationEnum.GetProductBriefInfoByKeywords, selectProductKeywordInput);

            this.panelStandard.SetPageDatas(productList);
        }

        /// <summary>
        /// 点商品添加到购物车
        /// </summary>
        private void PanelStandard_ContentControlClick(object sender,
            EventArgs e)
        {
            LogLibrary.DebugLoggerWrite(string.Format(
                "{0}_PanelStandard_ContentControlClick，快捷商品，手动添加到购物车", this));

            if (this.SearchModelStandardClick != null)
            {
                this.SearchModelStandardClick(sender, e);
            }
        }

        /// <summary>
        /// 初始化快捷分类列表
        /// </summary>
        public void InitQuickCategory()
        {
            this.panelCategory.InitChildControls();
            this.panelCategory.InitPropertys();
        }

        /// <summary>
        /// 初始化快捷商品列表
        /// </summary>
        public void InitQuickProductListControl()
        {
            // Runs on every resize of this control. It resets the properties of both lists but
            // does not rebuild the category children, as InitQuickCategory does.
            this.panelStandard.InitPropertys();
            this.panelCategory.InitPropertys();
        }

        public void StandardPageUp()
        {
            // Page 1 is the lower limit; there the user gets a tip instead. The handler is called
            // again with the selected category control and null args, because it needs neither.
            if (this.panelStandard.CurrentPage - 1 > 0)
            {
                this.panelStandard.CurrentPage
                    = this.panelStandard.CurrentPage - 1;
                this.PanelCategory_ContentControlClick(
                    this.panelCategory.CurrentSelectControl, null);
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this.Parent, "已经第一页");
            }
        }

        public void StandardPageDown()
        {
            // PageTotal, which the list keeps itself, is the upper limit for moving to the next
            // page.
            if (this.panelStandard.CurrentPage + 1 <= this.panelStandard.PageTotal)
            {
                this.panelStandard.CurrentPage
                    = this.panelStandard.CurrentPage + 1;
                this.PanelCategory_ContentControlClick(
                    this.panelCategory.CurrentSelectControl, null);
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this.Parent, "已经最后一页");
            }
        }
    }
}
