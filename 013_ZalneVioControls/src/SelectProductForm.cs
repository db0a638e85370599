/*
 * Shows candidate bill details in a paging grid or a single-column list, lets the user click each
 * one to toggle its selection, and on OK returns the checked ones. The form and its nested paging
 * control share one _checkedProducts list by reference. The form adds and removes items on click,
 * and the paging control only reads the list when filling a cell, to pick the selected colours.
 * ProducDatas must be set before the form loads, since Load resets the selection and hands the
 * data to the paging control. After OK, SelectBillProduct holds the picks in ProducDatas order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 选择商品窗口：关键字命中多个商品时从中选择一个或多个
    /// </summary>
    public partial class SelectProductForm : ContentForm
    {
        #region 变量

        /// <summary>
        /// 商品以 4×4 方块排列（否则为单列列表）
        /// </summary>
        private readonly bool _is4X4;

        /// <summary>
        /// 商品分页控件
        /// </summary>
        private SelectProductPagingControl _productPaging;

        /// <summary>
        /// 已勾选的商品
        /// </summary>
        private readonly List<BillOrderDetailEntity> _checkedProducts = new List<BillOrderDetailEntity>();

        #endregion

        #region 属性

        /// <summary>
        /// 待选择的商品
        /// </summary>
        public List<BillOrderDetailEntity> ProducDatas { get; set; }

        /// <summary>
        /// 选中的商品（按待选择商品的顺序）
        /// </summary>
        public List<BillOrderDetailEntity> SelectBillProduct { get; private set; }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="is4X4">商品以 4×4 方块排列</param>
        public SelectProductForm(bool is4X4)
        {
            // _is4X4 must be assigned before InitControl, which reads it to choose the paging type
            // and cell size.
            _is4X4 = is4X4;
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化

        private void InitControl()
        {
            // The same list instance is passed in, so the cells always see the form's current
            // selection without any copying.
            _productPaging = new SelectProductPagingControl(_checkedProducts)
            {
                Location = new Point(16, 10),
                ContentPagingPadding = new Padding(10),
                ContentPagingType = _is4X4 ? ContentPagingTypeEnum.HorizontalVertical : ContentPagingTypeEnum.Vertical,
                // 4×4: (812 / 200) columns and (440 / 105) rows; list: (440 / 50) rows of one column.
                ContentControlSize = _is4X4 ? new Size(190, 95) : new Size(812, 40)
            };
            this.cirContent.Controls.Add(_productPaging);
            // Setting the size lays the cells out.
            _productPaging.Size = new Size(832, 460);
        }

        private void InitEvent()
        {
            this.Load += SelectProductForm_Load;
            _productPaging.ContentControlClick += ProductPaging_ContentControlClick;
        }

        #endregion

        #region 事件

        private void SelectProductForm_Load(object sender, EventArgs e)
        {
            // The selection and the result are reset before the data is handed over, so a load
            // starts with nothing checked and no leftover result.
            _checkedProducts.Clear();
            SelectBillProduct = null;
            // A null ProducDatas becomes an empty list, so the paging control never receives null.
            _productPaging.SetDatas(ProducDatas ?? new List<BillOrderDetailEntity>());
        }

        /// <summary>
        /// 点击商品：勾选或取消勾选
        /// </summary>
        private void ProductPaging_ContentControlClick(object sender, EventArgs e)
        {
            // Clicks are ignored unless the sender is a CommonPanel whose Tag holds a
            // BillOrderDetailEntity; SetContentControl puts the entity there.
            if (!((sender as CommonPanel)?.Tag is BillOrderDetailEntity product))
            {
                return;
            }
            // Remove returns false when the item was not in the list, so this one call toggles: a
            // checked item is removed and an unchecked one is added. Matching uses the entity's
            // Equals.
            if (!_checkedProducts.Remove(product))
            {
                _checkedProducts.Add(product);
            }
            // Called after the toggle so the current page is shown again with the updated
            // selection.
            _productPaging.SetPageDatas();
        }

        /// <summary>
        /// 确定：返回勾选的商品
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // OK is refused until at least one product is checked.
            if (_checkedProducts.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择商品");
                return;
            }
            // Filtering ProducDatas, rather than copying _checkedProducts, keeps the original
            // order instead of the click order: with items A, B, C clicked C then A, the result is
            // [A, C].
            SelectBillProduct = ProducDatas.Where(p => _checkedProducts.Contains(p)).ToList();
            DialogResultOKClose();
        }

        #endregion

        #region 商品分页控件

        /// <summary>
        /// 显示商品名称、规格和售价的分页控件，勾选的商品以选中色显示
        /// </summary>
        private class SelectProductPagingControl : AllDataPagingControl<BillOrderDetailEntity>
        {
            /// <summary>
            /// The form's own list, held here read-only; this class never adds to it or removes
            /// from it.
            /// </summary>
            private readonly List<BillOrderDetailEntity> _checkedProducts;

            public SelectProductPagingControl(List<BillOrderDetailEntity> checkedProducts)
            {
                _checkedProducts = checkedProducts;
            }

            /// <summary>
            /// 设置商品数据并显示第一页
            /// </summary>
            public void SetDatas(List<BillOrderDetailEntity> products)
            {
                // The data is stored in _allDatas before InitPropertys is called.
                _allDatas = products;
                InitPropertys();
            }

            protected override void SetContentControl(CommonPanel control, BillOrderDetailEntity data)
            {
                control.Tag = data;
                // Two lines per cell, the name and then the standard and price; a RetailPrice of
                // 12.5 is shown as "￥12.50".
                control.TextContent = $"{data.ProductName}{Environment.NewLine}{data.StandardName}  ￥{data.RetailPrice:0.00}";
                var selected = _checkedProducts.Contains(data);
                // Background, font and border colours all follow the same selected flag, so a cell
                // is either fully in the select colours or fully in the normal ones. Invalidate
                // repaints it.
                control.BackColor = Theme.GetResToColor(selected ? "theme_common_button_select_bgcolor" : "theme_common_button_bgcolor");
                control.ForeColor = Theme.GetResToColor(selected ? "theme_common_button_select_font_color" : "theme_common_button_font_color");
                control.BorderColor = Theme.GetResToColor(selected ? "theme_common_button_select_border_color" : "theme_common_button_border_color");
                control.Invalidate();
            }
        }

        #endregion
    }
}
