/*
 * A tile for one item in a package group. SetData stores the group setting, the item and its spec,
 * and loads the product's taste groups with their tastes. The control also tracks a checked flag
 * and an optional typed quantity, and GetSelectProductQty turns these into the one effective
 * quantity used for highlighting, painting and the quantity dialog's starting value. Items in a
 * fixed package and mandatory items always count as selected and ignore clicks and double-clicks.
 * SetData must run before anything is painted; IsCheckedChanged fires on click toggles and
 * QtyChanged fires after the dialog.
 */
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 套餐组内的一个套餐商品：单击选中/取消，双击录入数量
    /// </summary>
    public class PackageProductControl : CommonPanel
    {
        /// <summary>
        /// Backing field for IsChecked. SetData writes it directly, so loading data never raises
        /// IsCheckedChanged.
        /// </summary>
        private bool _isChecked;

        /// <summary>
        /// 套餐组设置
        /// </summary>
        public ProductPackageSettingEntity PackageSetting { get; private set; }

        /// <summary>
        /// 套餐商品
        /// </summary>
        public ProductPackageEntity PackageProduct { get; private set; }

        /// <summary>
        /// 套餐商品的规格信息
        /// </summary>
        public ProductBriefInfoEntity Product { get; private set; }

        /// <summary>
        /// 录入的数量（0 表示未录入）
        /// </summary>
        public decimal InputQty { get; set; }

        /// <summary>
        /// 选择的口味
        /// </summary>
        public List<TasteEntity> SelectTastes { get; set; } = new List<TasteEntity>();

        /// <summary>
        /// 商品的口味组及口味
        /// </summary>
        public Dictionary<TasteGroupEntity, List<TasteEntity>> TasteDataDictionary { get; private set; } = new Dictionary<TasteGroupEntity, List<TasteEntity>>();

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // Setting the same value again returns here, so there is no repaint and no event;
                // setting true twice fires the event once.
                if (_isChecked == value)
                {
                    return;
                }
                _isChecked = value;
                Invalidate();
                IsCheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 选中状态改变事件
        /// </summary>
        public event EventHandler IsCheckedChanged;

        /// <summary>
        /// 录入数量改变事件
        /// </summary>
        public event EventHandler QtyChanged;

        public PackageProductControl()
        {
            BorderWidth = 0;
            Radius = 8;
            Font = new Font("微软雅黑", 10F);
            MouseEnterCursorChnange = true;
            DoubleClick += PackageProductControl_DoubleClick;
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="setting">套餐组设置</param>
        /// <param name="packageProduct">套餐商品</param>
        /// <param name="product">套餐商品的规格信息</param>
        public void SetData(ProductPackageSettingEntity setting, ProductPackageEntity packageProduct, ProductBriefInfoEntity product)
        {
            PackageSetting = setting;
            PackageProduct = packageProduct;
            Product = product;
            // The dictionary is rebuilt, so a second SetData drops the previous product's tastes.
            // SelectTastes and InputQty are left as they were.
            TasteDataDictionary = new Dictionary<TasteGroupEntity, List<TasteEntity>>();
            // One query fetches the groups, then one query per group fetches its tastes. A null
            // result becomes an empty list, so every group gets an entry, possibly with no tastes.
            // product is dereferenced here and must not be null.
            var groups = IocService.DBOperaion<IBaseDataBLL, List<TasteGroupEntity>>(DatabaseOperationEnum.GetProductTasteGroups, product.ProductId) ?? new List<TasteGroupEntity>();
            foreach (var group in groups)
            {
                TasteDataDictionary.Add(group, IocService.DBOperaion<IBaseDataBLL, List<TasteEntity>>(DatabaseOperationEnum.GetTastes, group.Id) ?? new List<TasteEntity>());
            }
            // Fixed packages and mandatory items are always part of the package.
            _isChecked = IsFixed;
            Invalidate();
        }

        /// <summary>
        /// 固定搭配或必选商品
        /// </summary>
        private bool IsFixed => PackageSetting?.PackageType == (int)ProductPackageTypeEnum.FixedProductPackage || PackageProduct?.IsMust == true;

        /// <summary>
        /// 选择的数量：录入数量优先，其次选中时按套餐设置数量
        /// </summary>
        public decimal GetSelectProductQty()
        {
            // A typed quantity wins over the checked state. InputQty 3 on an unchecked item gives
            // 3, so the item counts as selected and is highlighted.
            if (InputQty > 0)
            {
                return InputQty;
            }
            if (IsFixed || IsChecked)
            {
                // Uses the package quantity if it is set, otherwise 1: Qty 2 gives 2, Qty 0 gives
                // 1.
                return PackageProduct.Qty > 0 ? PackageProduct.Qty : 1M;
            }
            // An unchecked item with no typed quantity is not selected.
            return 0M;
        }

        protected override void OnClick(EventArgs e)
        {
            // Fixed and mandatory items cannot be toggled off. base.OnClick is still called, so
            // Click subscribers are notified either way.
            if (!IsFixed)
            {
                IsChecked = !IsChecked;
            }
            base.OnClick(e);
        }

        private void PackageProductControl_DoubleClick(object sender, EventArgs e)
        {
            if (IsFixed)
            {
                return;
            }
            // The dialog opens on the current effective quantity. Because zero is allowed,
            // entering 0 clears the typed quantity: a checked item with Qty 2 then falls back to
            // 2.
            InputQtyForm qtyForm = new InputQtyForm { FormTitle = "套餐商品数量", Result = GetSelectProductQty(), RequireQtyGreaterThanZero = false };
            if (qtyForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Cancelling the dialog returned earlier, so InputQty is changed only on OK. The
            // checked flag is never touched here.
            InputQty = qtyForm.Result;
            Invalidate();
            QtyChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);
            // Nothing is drawn before SetData has run.
            if (Product == null)
            {
                return;
            }
            // Any item with an effective quantity above zero is drawn in the theme highlight
            // colour.
            Color foreColor = GetSelectProductQty() > 0 ? Theme.GetResToColor("theme_highlighted_color") : ForeColor;
            using (SolidBrush brush = new SolidBrush(foreColor))
            {
                e.Graphics.DrawString(Product.ProductName, Font, brush, new RectangleF(5, 5, Width - 10, Height / 2));
                // A make-up amount of 2.50 shows as "+2.5". With no make-up amount, the spec name
                // is shown instead.
                string priceText = PackageProduct.MakeUpAmount > 0 ? $"+{PackageProduct.MakeUpAmount:0.##}" : Product.StandardName;
                // The lower two lines are placed from the bottom edge: the price sits two font
                // heights up and the quantity one, each with a 4-pixel margin.
                e.Graphics.DrawString(priceText, Font, brush, new PointF(5, Height - Font.Height * 2 - 4));
                decimal qty = GetSelectProductQty();
                if (qty > 0)
                {
                    e.Graphics.DrawString($"×{qty:0.##}", Font, brush, new PointF(5, Height - Font.Height - 4));
                }
            }
        }
    }
}
