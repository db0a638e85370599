/*
 * Lets the cashier browse products by category and highlight one product standard in a paged grid.
 * Clicking a category in the right-hand panel queries the product total and one page of brief
 * product data through IocService.DBOperaion, then hands that page to the standard panel. Page-up
 * and page-down change CurrentPage and rerun the same category handler. _currentCategory is the
 * shared state that decides whether a click starts a new category at page one or reloads the
 * current one. The highlighted standard is exposed through CurrentStandardControl.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    public partial class SelectQuickProductForm : ContentForm
    {
        /// <summary>
        /// Category whose products are currently shown; it is compared by Id to tell a new category
        /// from a reload of the same one.
        /// </summary>
        protected ProductCategoryEntity _currentCategory;

        private ProductStandardControl _currentStandardControl;
        /// <summary>
        /// Highlighted standard control; null until the first product is clicked.
        /// </summary>
        public ProductStandardControl CurrentStandardControl
        {
            get { return _currentStandardControl; }
        }

        /// <summary>
        /// InitializeComponent must run first, because InitControl and InitEvent use the panels it
        /// creates.
        /// </summary>
        public SelectQuickProductForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        private void InitControl()
        {
            DynamicLayout = true;
            panelCategory.ShowStyle = false;
        }
        private void InitEvent()
        {
            this.Load += SelectQuickProductForm_Load;
            panelCategory.ContentControlClick += PanelCategory_ContentControlClick;
            panelStandard.ContentControlClick += StandardList_ContentControlClick;
            panelStandard.PageUp += ProductStandard_PageUp;
            panelStandard.PageDown += ProductStandard_PageDown;
        }

        private void SelectQuickProductForm_Load(object sender, EventArgs e)
        {
            cirTop.GTextPoint = Point.Empty;
            panelStandard.InitPropertys();
            panelCategory.InitPropertys();
        }
        private void PanelCategory_ContentControlClick(object sender, EventArgs e)
        {
            ProductCategoryEntity category = panelCategory.CurrentSelectData;
            // Nothing is loaded while no category is selected.
            if (category == null) return;
            // The count is queried on every call but is stored in DataCountTotal only when the
            // category changes, so paging within a category keeps the total it started with.
            int productTotalCount = IocService.DBOperaion<IBaseDataBLL, int>(
                DatabaseOperationEnum.GetStandardCountByCategoryId, category, string.Empty, true);
            if (_currentCategory == null || _currentCategory.Id != category.Id)
            {
                panelStandard.CurrentPage = 1;
                panelStandard.DataCountTotal = productTotalCount;
                _currentCategory = category;
                
            }
            // The last page is trimmed to what remains: with PageCount 12, DataCountTotal 30 and
            // CurrentPage 3, skipCount is 24 and maxResultCount drops from 12 to 6.
            int skipCount = (panelStandard.CurrentPage - 1) * panelStandard.PageCount;
            int maxResultCount = panelStandard.PageCount;
            if (maxResultCount > panelStandard.DataCountTotal - skipCount)
            {
                maxResultCount = panelStandard.DataCountTotal - skipCount;
            }
            SelectProductKeywordInput input = new SelectProductKeywordInput()
            {
                Category = category,
                SkipCount = skipCount,
                MaxResultCount = maxResultCount
            };
            List<ProductBriefInfoEntity> productList =
            IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(
                DatabaseOperationEnum.GetProductBriefInfoByKeywords,
                input);

            panelStandard.SetPageDatas(productList);
        }
        private void StandardList_ContentControlClick(object sender, EventArgs e)
        {
            ProductStandardControl chl = sender as ProductStandardControl;
            // On the first click there is no previous selection to restore, so the clicked control
            // is highlighted with a thicker border, its hover colour change is turned off, and it
            // is stored.
            if (_currentStandardControl == null)
            {
                chl.BorderWidth = 3;
                chl.MouseEnterBackColorChange = false;
                chl.BorderColor = Theme.GetResToColor("theme_common_button_select_bgcolor");
                _currentStandardControl = chl;
                _currentStandardControl.Invalidate();
                return;
            }
            // Clicking another standard restores the previous control's normal border, hover
            // behaviour and price colour before highlighting the new one; clicking the standard
            // that is already selected changes nothing.
            if (_currentStandardControl != null && chl.Product.StandardId != _currentStandardControl.Product.StandardId)
            {
                _currentStandardControl.BorderWidth = 1;
                _currentStandardControl.MouseEnterBackColorChange = true;
                _currentStandardControl.BorderColor = Theme.GetResToColor("theme_common_standard_border_color");
                _currentStandardControl.StandardPriceColor = Theme.GetResToColor("theme_common_standard_price_color");
                _currentStandardControl.Invalidate();

                chl.BorderWidth = 3;
                chl.MouseEnterBackColorChange = false;
                chl.BorderColor = Theme.GetResToColor("theme_common_button_select_bgcolor");
                _currentStandardControl = chl;
                _currentStandardControl.Invalidate();
            }
        }
        protected virtual void ProductStandard_PageUp(object sender, EventArgs e)
        {
            // Moves back only while above page one; the category handler is rerun with the same
            // category, so it keeps DataCountTotal and uses the new CurrentPage.
            if (panelStandard.CurrentPage - 1 > 0)
            {
                panelStandard.CurrentPage -= 1;
                PanelCategory_ContentControlClick(panelCategory.CurrentSelectControl, null);
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this.Parent, "已经第一页");
            }
        }
        protected virtual void ProductStandard_PageDown(object sender, EventArgs e)
        {
            // Advances only up to PageTotal, then reloads the page the same way as page-up.
            if (panelStandard.CurrentPage + 1 <= panelStandard.PageTotal)
            {
                panelStandard.CurrentPage += 1;
                PanelCategory_ContentControlClick(panelCategory.CurrentSelectControl, null);
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this.Parent, "已经最后一页");
            }
        }
    }
}
