/*
 * Lets the cashier fill a package product: pick items in each package group, choose their tastes
 * and see the price add-ons before the choice is written back into an order detail. SetData must
 * run before the form loads. It stores the order detail, fetches the package groups and their
 * items from the database, and builds one group control per group whose click, check and quantity
 * events route here. In catering mode, clicking an item opens a right-hand taste panel, and taste
 * choices are written back onto that item. Each change recomputes the make-up and total labels
 * from the controls. OK rebuilds the detail's package rows and taste rows from the controls,
 * checking pick-N groups first.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 选择套餐商品
    /// </summary>
    public class SelectProductPackageForm : ContentForm
    {
        /// <summary>
        /// Order detail given to SetData. OK rewrites its PackageProducts and package-linked Tastes
        /// in place. Its RetailPrice times Qty is the base price used in both the package and total
        /// labels.
        /// </summary>
        private BillOrderDetailEntity _productDetail;//商品明细
        /// <summary>
        /// Deep copies of items that are checked or given a quantity, matched by GUID. The amount
        /// labels and the OK handler read the controls instead of this list.
        /// </summary>
        private List<ProductPackageEntity> _selectPackageProducts = new List<ProductPackageEntity>();//已选套餐商品
        /// <summary>
        /// Item whose tastes fill the right panel. It carries a 1-pixel highlight border, and
        /// TastesControl_TasteClick writes the taste choice back to it.
        /// </summary>
        private PackageProductControl _currentPackageControl;//当前套餐商品控件
        public SelectProductPackageForm()
        {
            InitializeComponent();
            InitControl();
            // The Load handler lays out panelPackages and preselects its first item, so SetData
            // must have filled panelPackages before the form loads.
            InitEvent();
        }

        private void InitControl()
        {

        }

        private void InitEvent()
        {
            Load += SelectProductPackageForm_Load;
        }

        protected override void SetTheme()
        {
            lblTasteSelectTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            lblProductName.ForeColor = Theme.GetResToColor("theme_highlighted_color");
            lblPackageAmountTitle.ForeColor = lblPackageAmount.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            lblMakeUpAmountTitle.ForeColor = lblMakeUpAmount.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            lblSumAmountTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            // The total uses a fixed orange instead of a theme key, so it keeps that colour under
            // every theme.
            lblSumAmount.ForeColor = Color.FromArgb(252, 141, 59);

            base.SetTheme();
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // The rows are rebuilt from scratch, so pressing OK again after a failed check does
            // not duplicate them. Only tastes with a package setting id above zero are dropped;
            // the main product's own tastes stay.
            _productDetail.PackageProducts?.Clear();
            _productDetail.Tastes?.RemoveAll(t => t.ProductPackageSettingId > 0);
            // Groups are numbered from 1 in the tip message.
            int groupIndex = 1;
            foreach (SelectPackageProductsControl packageControl in panelPackages.Controls)
            {
                // Counts how many items in the group have a positive quantity, not the sum of
                // their quantities. Two of one item plus one of another counts as 2.
                decimal total = 0;
                foreach (PackageProductControl control in packageControl.panelPackageProducts.Controls)
                {
                    decimal qty = control.GetSelectProductQty();
                    if (qty > 0)
                    {
                        ProductBriefInfoEntity product = control.Product;
                        // Unit prices are kept as Init values and multiplied by qty for the
                        // totals. Retail 12.00 with make-up 3.00 at qty 2 gives FinalTotal 24.00
                        // and MakeUpTotal 6.00. Ids come from PackageProduct and names from
                        // Product.
                        BillOrderDetail4PackageEntity packageEntity = new BillOrderDetail4PackageEntity()
                        {
                            ProductDetailGUID = _productDetail.GUID,
                            ProductId = control.PackageProduct.ProductId,
                            ProductStandardId = control.PackageProduct.ProductStandardId,
                            PackageSettingId = control.PackageSetting.Id,
                            PackageProductId = control.PackageProduct.PackageProductId,
                            PackageProductStandardId = control.PackageProduct.PackageProductStandardId,
                            PackageProductStandardRelation = control.PackageProduct.PackageProductStandardRelation,
                            InitQty = qty,
                            InitPrice = control.PackageProduct.PackageProductRetailPrice,
                            InitMakeUpPrice = control.PackageProduct.MakeUpAmount,
                            Qty = qty,
                            FinalTotal = control.PackageProduct.PackageProductRetailPrice * qty,
                            MakeUpTotal = control.PackageProduct.MakeUpAmount * qty,
                            PackageProductName = control.Product.ProductName,
                            PackageProductStandardName = control.Product.StandardName
                        };
                        packageEntity.SetGUID();
                        _productDetail.PackageProducts.Add(packageEntity);

                        // Each taste chosen on this item becomes a row carrying this group's
                        // setting id, which is what lets the RemoveAll above find it on the next
                        // OK. Its total is qty times the taste price.
                        foreach (var taste in control.SelectTastes)
                        {
                            _productDetail.Tastes.Add(new BillOrderDetail4TasteEntity()
                            {
                                ProductDetailGUID = _productDetail.GUID,
                                OrderDetailId = packageEntity.OrderDetailId,
                                ProductPackageSettingId = control.PackageSetting.Id,
                                ProductStandardId = product.StandardId,
                                TasteGroupId = taste.GroupId,
                                TasteId = taste.Id,
                                TasteName = taste.Name,
                                InitPrice = taste.Price,
                                Qty = qty,
                                FinalTotal = qty * taste.Price,
                            });
                        }

                        total += 1;
                    }
                }

                // Only pick-N groups are checked. Each needs at least PackageSetting.Qty items
                // picked. With Qty 3 and two picked, the tip shows and the method returns without
                // closing, and rows added for earlier groups stay on the detail.
                if (packageControl.PackageSetting.PackageType == (int)ProductPackageTypeEnum.SelectProductPackage && total < packageControl.PackageSetting.Qty)
                {
                    MessageBoxEx.ShowCommonTip(this, $"套餐组{groupIndex} 必须任选{packageControl.PackageSetting.Qty}个商品，现已选{total}个");
                    return;
                }
                groupIndex += 1;
            }

            // The base OK handler, which completes the form, runs only when at least one package
            // row was built. Otherwise a warning shows and the form stays open.
            if (_productDetail.PackageProducts?.Count > 0)
            {
                base.BtnOk_Click(sender, e);
            }
            else
            {
                MessageBoxEx.ShowWarning("不包含任何套餐商品，无法加入购物车");
            }
        }

        private void SelectProductPackageForm_Load(object sender, EventArgs e)
        {
            // The taste panel starts hidden, so the package list first spans the full content
            // width.
            panelPackages.Width = cirContent.Width;
            SetChildControlSizePoint(panelPackages);

            // Selects the first item of the first group as though clicked; in catering mode this
            // opens the taste panel.
            if (panelPackages.Controls.Count > 0 && (panelPackages.Controls[0] as SelectPackageProductsControl).panelPackageProducts.Controls.Count > 0)
            {
                PackageControl_ContentButtonClick((panelPackages.Controls[0] as SelectPackageProductsControl).panelPackageProducts.Controls[0], null);
            }
        }

        private void PackageControl_ContentButtonClick(object sender, EventArgs e)
        {
            // Clicking the already highlighted item while its tastes are showing does nothing.
            if (sender == _currentPackageControl && panelRight.Visible)
                return;

            //选中口味
            PackageProductControl control = sender as PackageProductControl;
            // Outside catering the method returns here, so the highlight and the product name
            // label never change.
            if (CommonBasicData.PosBindInfo.IndustryType == CommonEntitys.IndustryTypeEnum.Catering)
            {
                panelTastes.Controls.Clear();

                // The first time the panel opens, the package list is narrowed by the panel's
                // width and restacked.
                if (!panelRight.Visible)
                {
                    panelRight.Visible = true;
                    panelPackages.Width = cirContent.Width - panelRight.Width;
                    SetChildControlSizePoint(panelPackages);
                }

                var tastesDictionary = control.TasteDataDictionary;
                // panelRight is visible by this point, so the list is filled whenever the item has
                // any taste groups.
                if (tastesDictionary?.Count > 0 && (panelRight.Visible || control.IsChecked || control.InputQty > 0))
                {
                    foreach (var tDictionary in tastesDictionary)
                    {
                        SelectTastesControl tastesControl = new SelectTastesControl();
                        tastesControl.Width = panelTastes.Width;
                        // Each group control gets a deep copy of the item's chosen tastes,
                        // filtered to that group. Toggling a taste changes only the copy until
                        // TastesControl_TasteClick writes it back.
                        tastesControl.SelectTastes = control.SelectTastes.DeepCopy<List<TasteEntity>>().FindAll(t => t.GroupId == tDictionary.Key.Id) ?? new List<TasteEntity>();
                        tastesControl.TasteClick += TastesControl_TasteClick;
                        panelTastes.Controls.Add(tastesControl);

                        tastesControl.TasteSize = new System.Drawing.Size(95, 40);
                        tastesControl.TastesPadding = new Padding(5, 0, 10, 10);
                        tastesControl.TasteFont = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
                        tastesControl.TasteOtherFont = new System.Drawing.Font("微软雅黑", 10F);
                        // Size, padding and fonts are set before SetDatas fills the control with
                        // the group key and its tastes.
                        tastesControl.SetDatas(tDictionary.Key, tastesDictionary[tDictionary.Key]);
                    }
                    SetChildControlSizePoint(panelTastes);
                }
            }
            else
            {
                return;
            }

            // The previous item loses its highlight before the clicked one gains it, so only one
            // item is highlighted.
            if (_currentPackageControl != null)
            {
                _currentPackageControl.BorderWidth = 0;
                _currentPackageControl.BorderColor = Theme.GetResToColor("theme_common_standard_border_color");
                _currentPackageControl.Invalidate();
            }
            _currentPackageControl = control;
            _currentPackageControl.BorderWidth = 1;
            _currentPackageControl.BorderColor = Theme.GetResToColor("theme_highlighted_color");
            _currentPackageControl.Invalidate();

            lblProductName.Text = _currentPackageControl.Product.ProductName;
        }

        /// <summary>
        /// Checking adds a fresh deep copy; unchecking removes the entry with the same GUID. Remove
        /// is given null when no entry matches.
        /// </summary>
        private void Control_IsCheckedChanged(object sender, EventArgs e)
        {
            PackageProductControl control = sender as PackageProductControl;
            var productPackage = control.PackageProduct.DeepCopy<ProductPackageEntity>();
            if (control.IsChecked)
            {
                _selectPackageProducts.Add(productPackage);
            }
            else
            {
                var eny = _selectPackageProducts.Find(p1 => p1.GUID == productPackage.GUID);
                _selectPackageProducts.Remove(eny);
            }

            SetMakeUpAmountText();
        }

        /// <summary>
        /// Finds or adds this item's copy by GUID, then stores the new quantity, or removes the
        /// copy when the quantity is zero or less.
        /// </summary>
        private void Control_QtyChanged(object sender, EventArgs e)
        {
            PackageProductControl control = sender as PackageProductControl;
            var productPackage = _selectPackageProducts.Find(p1 => p1.GUID == control.PackageProduct.GUID);
            if (productPackage == null)
            {
                productPackage = control.PackageProduct.DeepCopy<ProductPackageEntity>();
                _selectPackageProducts.Add(productPackage);
            }
            if (control.InputQty > 0)
            {
                productPackage.Qty = control.InputQty;
            }
            else
            {
                _selectPackageProducts.Remove(productPackage);
            }

            SetMakeUpAmountText();
        }

        /// <summary>
        /// Gathers the chosen tastes from every group control in the panel and replaces the current
        /// item's whole list. This assumes _currentPackageControl is the item whose tastes are
        /// shown.
        /// </summary>
        private void TastesControl_TasteClick(object sender, EventArgs e)
        {
            List<TasteEntity> list = new List<TasteEntity>();
            for (int i = 0; i < panelTastes.Controls.Count; i++)
            {
                var child = panelTastes.Controls[i] as SelectTastesControl;
                list.AddRange(child.SelectTastes);
            }
            _currentPackageControl.SelectTastes = list;
            SetMakeUpAmountText();
            _currentPackageControl.Invalidate();
        }

        /// <summary>
        /// 设置子控件坐标大小
        /// </summary>
        /// <param name="control"></param>
        private void SetChildControlSizePoint(BasePanel control)
        {
            // Stacks children vertically at full panel width, each 10 px below the previous one;
            // the first child's position is left alone. A child at Y 0 with height 120 puts the
            // next at Y 130.
            for (int i = 0; i < control.Controls.Count; i++)
            {
                var child = control.Controls[i];
                child.Width = control.Width;
                if (i != 0)
                {
                    var preChild = control.Controls[i - 1];
                    child.Location = new Point(0, preChild.Location.Y + preChild.Height + 10);
                }
            }

            // If the stacking made the vertical scrollbar appear, widths shrink by 17 so the
            // children clear it, and positions are recomputed in the same pass.
            if (control.VerticalScroll.Visible)
            {
                for (int i = 0; i < control.Controls.Count; i++)
                {
                    var child = control.Controls[i];
                    child.Width = control.Width - 17;
                    if (i != 0)
                    {
                        var preChild = control.Controls[i - 1];
                        child.Location = new Point(0, preChild.Location.Y + preChild.Height + 10);
                    }
                }
            }
        }

        /// <summary>
        /// For every item, adds make-up times qty plus each chosen taste's price times qty. Make-up
        /// 2.00 at qty 2 with a 1.00 taste gives 4.00 + 2.00 = 6.00. On a 30.00 × 1 detail the
        /// total is 36.00.
        /// </summary>
        private void SetMakeUpAmountText()
        {
            decimal sum = 0;
            foreach (SelectPackageProductsControl panel in panelPackages.Controls)
            {
                foreach (PackageProductControl control in panel.panelPackageProducts.Controls)
                {
                    var qty = control.GetSelectProductQty();
                    sum += (control.PackageProduct.MakeUpAmount * qty) + control.SelectTastes.Sum(t => qty * t.Price);
                }
            }
            decimal total = sum;
            lblMakeUpAmount.Text = total.ToString("0.00");
            lblSumAmount.Text = ((_productDetail.RetailPrice * _productDetail.Qty) + total).ToString("0.00");
        }

        public void SetData(BillOrderDetailEntity pDetail)
        {
            _productDetail = pDetail;
            cirTop.GTextPoint = Point.Empty;
            cirTop.TextContent = _productDetail.ProductName + "商品选择";

            // Groups are looked up by the detail's ProductStandardId. Each group's items are
            // looked up by setting id, and its control is numbered from 1.
            var packageSettings = IocService.DBOperaion<IBaseDataBLL, List<ProductPackageSettingEntity>>(DatabaseOperationEnum.GetProductPackageSettingList, _productDetail.ProductStandardId);
            if (packageSettings?.Count > 0)
            {
                for (int i = 0; i < packageSettings.Count; i++)
                {
                    var packageSetting = packageSettings[i];
                    SelectPackageProductsControl packageControl = new SelectPackageProductsControl();
                    // Handlers are attached before the group control's SetData, so the events it
                    // raises while filling reach this form.
                    packageControl.ContentButtonClick += PackageControl_ContentButtonClick;
                    packageControl.IsCheckedChanged += Control_IsCheckedChanged;
                    packageControl.QtyChanged += Control_QtyChanged;
                    panelPackages.Controls.Add(packageControl);

                    var packageProducts = IocService.DBOperaion<IBaseDataBLL, List<ProductPackageEntity>>(DatabaseOperationEnum.GetProductPackageList, packageSetting.Id);
                    packageControl.SetData(i + 1, packageSetting, packageProducts);
                }
            }
            // Set only here, while the make-up and total labels change only through
            // SetMakeUpAmountText. The total shows 0.00 until the first selection change.
            lblPackageAmount.Text = (_productDetail.RetailPrice * _productDetail.Qty).ToString("0.00");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自动生成
        private System.ComponentModel.IContainer components = null;

        #region 设计器生成代码
        /// <summary>
        /// Designer layout. panelRight starts hidden and docked right at 285 px. The amount row is
        /// docked to the bottom under the 579 × 445 package list.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelRight = new ZalneVio.Controls.CommonPanel();
            this.panelTastes = new ZalneVio.Controls.CommonPanel();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblTasteSelectTitle = new System.Windows.Forms.Label();
            this.panelAmounts = new ZalneVio.Controls.CommonPanel();
            this.lblSumAmount = new System.Windows.Forms.Label();
            this.lblSumAmountTitle = new System.Windows.Forms.Label();
            this.lblMakeUpAmount = new System.Windows.Forms.Label();
            this.lblMakeUpAmountTitle = new System.Windows.Forms.Label();
            this.lblPackageAmount = new System.Windows.Forms.Label();
            this.lblPackageAmountTitle = new System.Windows.Forms.Label();
            this.panelPackages = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelAmounts.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(345, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.TextContent = "套餐商品选择";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 585);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 577);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.panelPackages);
            this.cirContent.Controls.Add(this.panelAmounts);
            this.cirContent.Controls.Add(this.panelRight);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // panelRight
            // 
            this.panelRight.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelRight.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelRight.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelRight.AutoGTextPoint = true;
            this.panelRight.AutoLayout = true;
            this.panelRight.AutoLayoutSpace = 20;
            this.panelRight.BackColor = System.Drawing.Color.Empty;
            this.panelRight.BorderColor = System.Drawing.Color.Empty;
            this.panelRight.BorderWidth = 0;
            this.panelRight.Controls.Add(this.panelTastes);
            this.panelRight.Controls.Add(this.lblProductName);
            this.panelRight.Controls.Add(this.lblTasteSelectTitle);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelRight.Icon = null;
            this.panelRight.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.panelRight.IconPoint = new System.Drawing.Point(0, 0);
            this.panelRight.Location = new System.Drawing.Point(579, 0);
            this.panelRight.MouseEnterBackColorChange = false;
            this.panelRight.MouseEnterCursorChnange = false;
            this.panelRight.Name = "panelRight";
            this.panelRight.Radius = 14;
            this.panelRight.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop_RightBottom_LeftBottom;
            this.panelRight.Size = new System.Drawing.Size(285, 490);
            this.panelRight.TabIndex = 0;
            this.panelRight.TextContent = "";
            this.panelRight.UseDefaultStyle = false;
            this.panelRight.Visible = false;
            // 
            // panelTastes
            // 
            this.panelTastes.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelTastes.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelTastes.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelTastes.AutoGTextPoint = true;
            this.panelTastes.AutoLayout = true;
            this.panelTastes.AutoLayoutSpace = 20;
            this.panelTastes.AutoScroll = true;
            this.panelTastes.BackColor = System.Drawing.Color.Empty;
            this.panelTastes.BorderColor = System.Drawing.Color.Empty;
            this.panelTastes.BorderWidth = 0;
            this.panelTastes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTastes.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelTastes.Icon = null;
            this.panelTastes.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.panelTastes.IconPoint = new System.Drawing.Point(0, 0);
            this.panelTastes.Location = new System.Drawing.Point(0, 55);
            this.panelTastes.MouseEnterBackColorChange = false;
            this.panelTastes.MouseEnterCursorChnange = false;
            this.panelTastes.Name = "panelTastes";
            this.panelTastes.Radius = 14;
            this.panelTastes.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop_RightBottom_LeftBottom;
            this.panelTastes.Size = new System.Drawing.Size(285, 435);
            this.panelTastes.TabIndex = 2;
            this.panelTastes.TextContent = "";
            this.panelTastes.UseDefaultStyle = false;
            // 
            // lblProductName
            // 
            this.lblProductName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblProductName.Location = new System.Drawing.Point(0, 35);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(285, 20);
            this.lblProductName.TabIndex = 1;
            this.lblProductName.Text = "商品名称 / 规格";
            // 
            // lblTasteSelectTitle
            // 
            this.lblTasteSelectTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTasteSelectTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.lblTasteSelectTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTasteSelectTitle.Name = "lblTasteSelectTitle";
            this.lblTasteSelectTitle.Size = new System.Drawing.Size(285, 35);
            this.lblTasteSelectTitle.TabIndex = 0;
            this.lblTasteSelectTitle.Text = "口味选择";
            // 
            // panelAmounts
            // 
            this.panelAmounts.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelAmounts.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelAmounts.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelAmounts.AutoGTextPoint = true;
            this.panelAmounts.AutoLayout = true;
            this.panelAmounts.AutoLayoutSpace = 20;
            this.panelAmounts.BackColor = System.Drawing.Color.Empty;
            this.panelAmounts.BorderColor = System.Drawing.Color.Empty;
            this.panelAmounts.BorderWidth = 0;
            this.panelAmounts.Controls.Add(this.lblSumAmount);
            this.panelAmounts.Controls.Add(this.lblSumAmountTitle);
            this.panelAmounts.Controls.Add(this.lblMakeUpAmount);
            this.panelAmounts.Controls.Add(this.lblMakeUpAmountTitle);
            this.panelAmounts.Controls.Add(this.lblPackageAmount);
            this.panelAmounts.Controls.Add(this.lblPackageAmountTitle);
            this.panelAmounts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAmounts.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelAmounts.Icon = null;
            this.panelAmounts.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.panelAmounts.IconPoint = new System.Drawing.Point(0, 0);
            this.panelAmounts.Location = new System.Drawing.Point(0, 445);
            this.panelAmounts.MouseEnterBackColorChange = false;
            this.panelAmounts.MouseEnterCursorChnange = false;
            this.panelAmounts.Name = "panelAmounts";
            this.panelAmounts.Radius = 14;
            this.panelAmounts.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop_RightBottom_LeftBottom;
            this.panelAmounts.Size = new System.Drawing.Size(579, 45);
            this.panelAmounts.TabIndex = 3;
            this.panelAmounts.TextContent = "";
            this.panelAmounts.UseDefaultStyle = false;
            // 
            // lblSumAmount
            // 
            this.lblSumAmount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSumAmount.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblSumAmount.Location = new System.Drawing.Point(444, 0);
            this.lblSumAmount.Name = "lblSumAmount";
            this.lblSumAmount.Size = new System.Drawing.Size(135, 45);
            this.lblSumAmount.TabIndex = 5;
            this.lblSumAmount.Text = "0.00";
            this.lblSumAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSumAmountTitle
            // 
            this.lblSumAmountTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSumAmountTitle.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblSumAmountTitle.Location = new System.Drawing.Point(392, 0);
            this.lblSumAmountTitle.Name = "lblSumAmountTitle";
            this.lblSumAmountTitle.Size = new System.Drawing.Size(52, 45);
            this.lblSumAmountTitle.TabIndex = 4;
            this.lblSumAmountTitle.Text = "总价";
            this.lblSumAmountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMakeUpAmount
            // 
            this.lblMakeUpAmount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMakeUpAmount.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblMakeUpAmount.Location = new System.Drawing.Point(258, 0);
            this.lblMakeUpAmount.Name = "lblMakeUpAmount";
            this.lblMakeUpAmount.Size = new System.Drawing.Size(134, 45);
            this.lblMakeUpAmount.TabIndex = 3;
            this.lblMakeUpAmount.Text = "0.00";
            this.lblMakeUpAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMakeUpAmountTitle
            // 
            this.lblMakeUpAmountTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMakeUpAmountTitle.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblMakeUpAmountTitle.Location = new System.Drawing.Point(206, 0);
            this.lblMakeUpAmountTitle.Name = "lblMakeUpAmountTitle";
            this.lblMakeUpAmountTitle.Size = new System.Drawing.Size(52, 45);
            this.lblMakeUpAmountTitle.TabIndex = 2;
            this.lblMakeUpAmountTitle.Text = "加价";
            this.lblMakeUpAmountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPackageAmount
            // 
            this.lblPackageAmount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPackageAmount.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblPackageAmount.Location = new System.Drawing.Point(72, 0);
            this.lblPackageAmount.Name = "lblPackageAmount";
            this.lblPackageAmount.Size = new System.Drawing.Size(134, 45);
            this.lblPackageAmount.TabIndex = 1;
            this.lblPackageAmount.Text = "0.00";
            this.lblPackageAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPackageAmountTitle
            // 
            this.lblPackageAmountTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPackageAmountTitle.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblPackageAmountTitle.Location = new System.Drawing.Point(0, 0);
            this.lblPackageAmountTitle.Name = "lblPackageAmountTitle";
            this.lblPackageAmountTitle.Size = new System.Drawing.Size(72, 45);
            this.lblPackageAmountTitle.TabIndex = 0;
            this.lblPackageAmountTitle.Text = "套餐价";
            this.lblPackageAmountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPackages
            // 
            this.panelPackages.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPackages.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPackages.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelPackages.AutoGTextPoint = true;
            this.panelPackages.AutoLayout = true;
            this.panelPackages.AutoLayoutSpace = 20;
            this.panelPackages.AutoScroll = true;
            this.panelPackages.BackColor = System.Drawing.Color.Empty;
            this.panelPackages.BorderColor = System.Drawing.Color.Empty;
            this.panelPackages.BorderWidth = 0;
            this.panelPackages.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelPackages.Icon = null;
            this.panelPackages.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.panelPackages.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPackages.Location = new System.Drawing.Point(0, 0);
            this.panelPackages.MouseEnterBackColorChange = false;
            this.panelPackages.MouseEnterCursorChnange = false;
            this.panelPackages.Name = "panelPackages";
            this.panelPackages.Radius = 14;
            this.panelPackages.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop_RightBottom_LeftBottom;
            this.panelPackages.Size = new System.Drawing.Size(579, 445);
            this.panelPackages.TabIndex = 4;
            this.panelPackages.TextContent = "";
            this.panelPackages.UseDefaultStyle = false;
            // 
            // SelectProductPackageForm
            // 
            this.ClientSize = new System.Drawing.Size(872, 664);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SelectProductPackageForm";
            this.Text = "SelectProductTastesForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelAmounts.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private ZalneVio.Controls.CommonPanel panelRight;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label lblTasteSelectTitle;
        private ZalneVio.Controls.CommonPanel panelTastes;
        private ZalneVio.Controls.CommonPanel panelAmounts;
        private ZalneVio.Controls.CommonPanel panelPackages;
        private System.Windows.Forms.Label lblSumAmount;
        private System.Windows.Forms.Label lblSumAmountTitle;
        private System.Windows.Forms.Label lblMakeUpAmount;
        private System.Windows.Forms.Label lblMakeUpAmountTitle;
        private System.Windows.Forms.Label lblPackageAmount;
        private System.Windows.Forms.Label lblPackageAmountTitle;
        #endregion
    }
}
