/*
 * Shows a member's products in a scrolling list and tracks which one the user picks. On load it
 * queries brief product info for the ids in MemberStandards and fills the list. Clicking an entry
 * highlights it with a thick border and restores the previously highlighted entry, and
 * CurrentStandardControl exposes the choice to the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using ZalneVio.BusinessControls;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;

namespace ZalneVio.CashierPlugin
{
    public partial class SelectMemberProductForm : ContentForm
    {
        /// <summary>
        /// Holds the highlighted entry; it stays null until the first click, so callers must allow
        /// for no selection.
        /// </summary>
        private ProductStandardControl _currentStandardControl;
        public ProductStandardControl CurrentStandardControl { get { return _currentStandardControl; } }

        /// <summary>
        /// Must be filled before the form loads, since the Load handler reads it to build the
        /// query.
        /// </summary>
        public List<ProductStandardEntity> MemberStandards { get; set; } = new List<ProductStandardEntity>();

        public SelectMemberProductForm()
        {
            InitializeComponent();

            InitControl();

            InitEvent();
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.DynamicLayout = true;
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += new EventHandler(SelectMemberProductForm_Load);

            this.panelStandard.ContentControlClick += new EventHandler(StandardList_ContentControlClick);
        }

        private void SelectMemberProductForm_Load(object sender, EventArgs e)
        {
            this.cirTop.GTextPoint = Point.Empty;

            this.panelStandard.InitPropertys();

            // The id list and the count both come from MemberStandards, so three standards give
            // three ids and a count of 3; an empty list sends no ids and a count of 0.
            var products = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>
                (DatabaseOperationEnum.GetProductBriefInfoByStandardIds,
                    new ProductCategoryEntity(),
                    MemberStandards.Select(s1 => s1.Id).ToList(),
                    true,
                    false,
                    0,
                    MemberStandards.Count
                    );

            this.panelStandard.SetPageDatas(products);
        }

        private void StandardList_ContentControlClick(object sender, EventArgs e)
        {
            ProductStandardControl control = sender as ProductStandardControl;

            // First click: only the new entry needs highlighting, because nothing was selected
            // before.
            if (_currentStandardControl == null)
            {
                control.BorderWidth = 3;
                control.MouseEnterBackColorChange = false;

                control.BorderColor = Theme.GetResToColor("theme_common_button_select_bgcolor");

                _currentStandardControl = control;

                // Repaints the entry so the new border shows at once.
                _currentStandardControl.Invalidate();
            }
            else if (_currentStandardControl != null && control.Product.StandardId != _currentStandardControl.Product.StandardId)
            {
                // A different product was clicked: the old entry gets its border width, hover
                // effect and theme colors back before the new one is highlighted. Clicking the
                // selected entry again changes nothing, so a click never clears the selection.
                _currentStandardControl.BorderWidth = 1;
                _currentStandardControl.MouseEnterBackColorChange = true;

                _currentStandardControl.BackColor = this.Theme.GetResToColor("theme_common_standard_control_bgcolor");
                _currentStandardControl.BorderColor = this.Theme.GetResToColor("theme_common_standard_border_color");

                _currentStandardControl.Invalidate();

                control.BorderWidth = 3;
                control.MouseEnterBackColorChange = false;

                control.BorderColor = Theme.GetResToColor("theme_common_button_select_bgcolor");

                _currentStandardControl = control;

                _currentStandardControl.Invalidate();
            }
        }
    }
}
