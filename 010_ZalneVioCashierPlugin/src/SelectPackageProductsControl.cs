/*
 * Shows one group of a product package: a heading label above a panel of PackageProductControl
 * tiles, one for each product returned for the group's product standard ids. SetData stores the
 * row number and package setting, fetches the products and wires each tile's click, check and
 * quantity events to handlers here. Those handlers re-raise them as ContentButtonClick,
 * IsCheckedChanged and QtyChanged. For a SelectProductPackage group, the check and quantity
 * handlers hold the count from GetSelectProductQty to the setting's Qty, either by unchecking
 * another tile or by zeroing the quantity just entered. On resize the tiles are reset to a fixed
 * size, laid out again, and the control's height is fitted to the last tile.
 */
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    public class SelectPackageProductsControl : BasePanel
    {
        /// <summary>
        /// 商品套餐组行号
        /// </summary>
        private int _rowIndex = 0;

        /// <summary>
        /// 商品套餐组设置
        /// </summary>
        private ProductPackageSettingEntity _packageSetting;

        /// <summary>
        /// Fixed tile size, applied when each tile is created and again on every resize.
        /// </summary>
        private System.Drawing.Size _childControlSize = new Size(150, 95);

        /// <summary>
        /// 商品套餐组设置
        /// </summary>
        public ProductPackageSettingEntity PackageSetting
        {
            get { return this._packageSetting; }
        }

        /// <summary>
        /// 商品按钮点击事件
        /// </summary>
        public event EventHandler ContentButtonClick;

        /// <summary>
        /// 商品选中状态改变事件
        /// </summary>
        public event EventHandler IsCheckedChanged;

        /// <summary>
        /// 商品数量改变事件
        /// </summary>
        public event EventHandler QtyChanged;

        public SelectPackageProductsControl()
        {
            InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {

        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.SizeChanged += SelectPackageProductsControl_SizeChanged;
        }

        protected override void SetTheme()
        {
            this.lblPackageSettingName.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
            this.BackColor = Theme.GetResToColor("theme_casherpage_none_productlistbutton_bgcolor");

            base.SetTheme();
        }

        /// <summary>
        /// Forwards a tile click, keeping the tile as sender.
        /// </summary>
        private void Control_Click(object sender, EventArgs e)
        {
            if (ContentButtonClick != null)
            {
                ContentButtonClick(sender, e);
            }
        }

        /// <summary>
        /// Every tile is reset to 150x95 and the panel places them with padding 5,0,15,15. The
        /// height then becomes label height plus the bottom of the last tile plus 10; for example,
        /// label 35 and a last tile at Y 110 with height 95 give 35 + 110 + 95 + 10 = 250.
        /// </summary>
        private void SelectPackageProductsControl_SizeChanged(object sender, EventArgs e)
        {
            // With no tiles there is no last tile to measure, so nothing is changed.
            if (this.panelPackageProducts.Controls.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < this.panelPackageProducts.Controls.Count; i++)
            {
                this.panelPackageProducts.Controls[i].Size = this._childControlSize;
            }

            this.panelPackageProducts.ControlAutoLayoutASC(new Padding(5, 0, 15, 15), true);

            Control lastControl = this.panelPackageProducts.Controls[this.panelPackageProducts.Controls.Count - 1];
            this.Height = this.lblPackageSettingName.Height + lastControl.Location.Y + lastControl.Height + 10;
        }

        private void Control_IsCheckedChanged(object sender, EventArgs e)
        {
            // Only choose-N groups limit the count; fixed groups go straight to the event.
            if (_packageSetting.PackageType == (int)ProductPackageTypeEnum.SelectProductPackage)
            {
                if (GetSelectProductQty() > _packageSetting.Qty)
                {
                    PackageProductControl pControl = sender as PackageProductControl;

                    //只有超出数量时才需要进行选中项调整
                    Control pControlContainer = pControl.Parent;
                    // The search starts at the tile after the one just changed and wraps to 0 if
                    // that was the last tile. For example, with 4 tiles and the sender at index 3,
                    // the search starts at index 0.
                    int index = pControlContainer.Controls.IndexOf(pControl) + 1;
                    if (index >= pControl.Parent.Controls.Count)
                    {
                        index = 0;
                    }

                    for (int i = index; i < pControl.Parent.Controls.Count; i++)
                    {
                        PackageProductControl ppControl = pControl.Parent.Controls[i] as PackageProductControl;
                        // The first checked, non-mandatory tile found is unchecked, which lowers
                        // the count by one, and the search stops.
                        if (ppControl.IsChecked && ppControl.PackageProduct.IsMust == false)
                        {
                            ppControl.IsChecked = false;
                            break;
                        }

                        //遍历完后面商品项的选中状态，未找到设置为未选中状态的商品时，遍历整个商品列表，遍历完为止，此时一定会有未选中的商品
                        if (pControlContainer.Controls.IndexOf(ppControl) == (pControl.Parent.Controls.Count - 1))
                        {
                            // Setting i to -1 makes the loop's i++ resume at 0, so the scan wraps
                            // from the last tile back to the first.
                            i = -1;
                        }
                    }
                }
            }

            // Raised after any adjustment, with the tile that changed as sender.
            if (this.IsCheckedChanged != null)
            {
                this.IsCheckedChanged(sender, e);
            }
        }

        private void Control_QtyChanged(object sender, EventArgs e)
        {
            if (_packageSetting.PackageType == (int)ProductPackageTypeEnum.SelectProductPackage)
            {
                // A quantity that pushes the count over Qty is rejected. A tip names the group row
                // and the limit, the tile's InputQty is set back to 0, and QtyChanged is not
                // raised.
                if (GetSelectProductQty() > _packageSetting.Qty)
                {
                    MessageBoxEx.ShowCommonTip(GetParentControl(this, typeof(BaseForm)), string.Format("套餐组{0}最多选{1}个商品", _rowIndex, _packageSetting.Qty));

                    PackageProductControl pControl = sender as PackageProductControl;
                    pControl.InputQty = 0;
                    return;
                }
            }


            if (this.QtyChanged != null)
            {
                this.QtyChanged(sender, e);
            }
        }

        /// <summary>
        /// 获取选中商品数量
        /// </summary>
        /// <returns></returns>
        private int GetSelectProductQty()
        {
            int selectQty = 0;
            // Casts every panel child to PackageProductControl. A tile counts once if the group is
            // fixed, the product is mandatory, the tile is checked or it has a quantity above 0.
            // For example, one mandatory tile, one checked tile and one with InputQty 2 give 3,
            // whatever the size of the quantity.
            foreach (PackageProductControl pControl in this.panelPackageProducts.Controls)
            {
                if (pControl.PackageSetting.PackageType == (int)ProductPackageTypeEnum.FixedProductPackage
                    || pControl.PackageProduct.IsMust
                    || pControl.IsChecked
                    || pControl.InputQty > 0)
                {
                    selectQty++;
                }
            }
            return selectQty;
        }

        /// <summary>
        /// 设置控件数据
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="setting"></param>
        public void SetData(int rowIndex, ProductPackageSettingEntity setting, List<ProductPackageEntity> pProducts)
        {
            this._rowIndex = rowIndex;
            this._packageSetting = setting;

            // Fixed groups show 固定搭配 in the heading. Choose groups show the product count and the
            // limit: 5 products with Qty 2 give 5选2, so row 1 reads 套餐组1：5选2.
            string packageSettingName = "固定搭配";
            if (setting.PackageType == (int)ProductPackageTypeEnum.SelectProductPackage)
            {
                packageSettingName = string.Format("{0}选{1}", pProducts.Count, setting.Qty);
            }

            this.lblPackageSettingName.Text = string.Format("套餐组{0}：{1}", rowIndex, packageSettingName);

            // Product details for all standard ids of the group are fetched in one call. Tiles
            // follow the order of this returned list, not the order of pProducts.
            var products = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByStandardIds, new ProductCategoryEntity(), pProducts.Select(s=>s.PackageProductStandardId).ToList(),false,true, 0, int.MaxValue);

            foreach (ProductBriefInfoEntity p in products)
            {
                PackageProductControl control = new PackageProductControl();
                control.Size = this._childControlSize;
                control.Click += Control_Click;
                control.IsCheckedChanged += Control_IsCheckedChanged;
                control.QtyChanged += Control_QtyChanged;
                // Each tile is added to the panel before its own SetData call. Tiles are appended
                // after any tiles already present.
                this.panelPackageProducts.Controls.Add(control);

                // The package entry for this product is matched by standard id.
                control.SetData(setting, pProducts.Find(p1 => p1.PackageProductStandardId == p.StandardId), p);
            }
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblPackageSettingName;

        public ZalneVio.Controls.CommonPanel panelPackageProducts;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the heading label docked at the top and the product panel, with auto layout,
        /// filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPackageSettingName = new System.Windows.Forms.Label();
            this.panelPackageProducts = new ZalneVio.Controls.CommonPanel();
            this.SuspendLayout();
            // 
            // lblPackageSettingName
            // 
            this.lblPackageSettingName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPackageSettingName.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.lblPackageSettingName.Location = new System.Drawing.Point(0, 0);
            this.lblPackageSettingName.Name = "lblPackageSettingName";
            this.lblPackageSettingName.Size = new System.Drawing.Size(579, 35);
            this.lblPackageSettingName.TabIndex = 0;
            this.lblPackageSettingName.Text = "套餐组：固定搭配";
            // 
            // panelPackageProducts
            // 
            this.panelPackageProducts.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPackageProducts.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPackageProducts.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelPackageProducts.AutoGTextPoint = true;
            this.panelPackageProducts.AutoLayout = true;
            this.panelPackageProducts.AutoLayoutSpace = 20;
            this.panelPackageProducts.BackColor = System.Drawing.Color.Empty;
            this.panelPackageProducts.BorderColor = System.Drawing.Color.Empty;
            this.panelPackageProducts.BorderWidth = 0;
            this.panelPackageProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPackageProducts.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelPackageProducts.Icon = null;
            this.panelPackageProducts.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.panelPackageProducts.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPackageProducts.Location = new System.Drawing.Point(0, 35);
            this.panelPackageProducts.MouseEnterBackColorChange = false;
            this.panelPackageProducts.MouseEnterCursorChnange = false;
            this.panelPackageProducts.Name = "panelPackageProducts";
            this.panelPackageProducts.Radius = 14;
            this.panelPackageProducts.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelPackageProducts.Size = new System.Drawing.Size(579, 115);
            this.panelPackageProducts.TabIndex = 1;
            this.panelPackageProducts.TextContent = "";
            this.panelPackageProducts.UseDefaultStyle = false;
            // 
            // SelectPackageProductsControl
            // 
            this.Controls.Add(this.panelPackageProducts);
            this.Controls.Add(this.lblPackageSettingName);
            this.Size = new System.Drawing.Size(579, 150);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
