/*
 * Keeps a cashier's shopping cart as a paged, selectable list of order-detail lines, with each
 * line shown by a reused Product2ShoppingCartControl. The lines live in the inherited _allDatas
 * list. The _sortType flag decides three things: whether new lines go to the top or the bottom,
 * which row is selected after a refresh, and whether the last page is shown. Adding, deleting,
 * reordering and loading all renumber RowIndex and ShowRowIndex, then refresh through
 * RefreshShoppingCartDatas, SetPageDatas and RefreshControlLayout. Child rows are built once per
 * layout by CreateContentControl: it checks the size, computes the grid and PageCount, and creates
 * hidden panels. GetBillMaster turns the current lines into a bill with detail lines, merged gift
 * and promotion payment lines, and totals.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;
using ZalneVio.WeighLibrary;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// Inherits the item list, CurrentPage, PageCount, DataCountTotal and the page-up and page-down
    /// handlers from SelectFirstAllDataPagingControl, and overrides its fill, click and theme steps
    /// for cart rows.
    /// </summary>
    public class BaseShoppingCartProductListControl : SelectFirstAllDataPagingControl<BillOrderDetailEntity>
    {
        #region Fields

        /// <summary>
        /// Original bill being refunded. GetBillMaster copies its number and checks its bill type
        /// when building a refund, and ClearOrderProduct sets it back to null.
        /// </summary>
        private BillMasterEntity _oldBillMaster = null;
        /// <summary>
        /// Recomputed on every full RefreshControlLayout from the reference-price font config and
        /// the user's cost-price visibility. When true, rows are only narrowed instead of
        /// restacked.
        /// </summary>
        protected bool _showReferencePrice = false; // 是否显示参考价
        /// <summary>
        /// When true, new lines are appended, the line last in the list is selected and the last
        /// page is shown. When false, new lines are inserted at index 0 and the first control is
        /// selected.
        /// </summary>
        private bool _sortType = false; // 购物车商品显示顺序 false:由下而上  true:自上而下

        #endregion

        #region Properties

        /// <summary>
        /// Stored by CreateChildControls from the size computed in GetChildControlAutoSize.
        /// RefreshControlLayout either resets each row to this size or sets row widths from its
        /// width.
        /// </summary>
        public Size ChildControlDefaultSize { get; set; } // 单页子控件尺寸


        /// <summary>
        /// Read by OnChildPaint to draw the refund watermark, and by RefreshControlLayout, which
        /// allows the composition-product layout only for Normal bills. GetBillMaster takes its own
        /// state argument instead.
        /// </summary>
        public BillStateEnum BillState { get; set; }

        public BillMasterEntity OldBillMaster
        {
            get { return _oldBillMaster; }
            set { _oldBillMaster = value; }
        }

        /// <summary>
        /// Setting a panel also derives CurrentSelectData from its Tag; it is null when the panel
        /// is null or its Tag is not a BillOrderDetailEntity. The setter repaints the panel in the
        /// selected colours. Setting null only clears the data, so callers reset BorderWidth on the
        /// old panel before replacing it.
        /// </summary>
        public override CommonPanel CurrentSelectControl
        {
            get
            {
                return _currentSelectControl;
            }
            set
            {
                _currentSelectControl = value;
                CurrentSelectData = null;
                if (value != null)
                {
                    CurrentSelectData = value.Tag as BillOrderDetailEntity;
                    value.BackColor = Theme.GetResToColor("theme_shoppingcart_content_bgcolor"); //选中颜色
                    value.BorderColor = Theme.GetResToColor("theme_shoppingcart_content_border_color");
                    value.Invalidate();
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Raised with null event args by OnShoppingCartChanged and directly by ClearOrderProduct.
        /// </summary>
        public event EventHandler ShoppingCartChanged;//购物车发生改变事件
        /// <summary>
        /// Relayed from P_Click after any selection change. This includes moves made by LostControl
        /// and NextControl, which pass null args.
        /// </summary>
        public event EventHandler ProductControlClick; // 购物车商品点击事件
        /// <summary>
        /// Relayed unchanged from every row control wired up in CreateChildControls.
        /// </summary>
        public event EventHandler ProductAssistQtyChanged; // "商品辅助数量"改变事件

        #endregion

        #region 构造函数

        /// <summary>
        /// Layout and sort settings are applied during construction, so the sort flag is already
        /// set before any line is added.
        /// </summary>
        public BaseShoppingCartProductListControl()
        {
            this.InitControl();
            this.InitEvent();
        }

        #endregion 

        #region Methods

        private void InitControl()
        {
            this.AutoScroll = true;
            this.HScroll = false;
            this.ContentPagingType = ContentPagingTypeEnum.Vertical;

            // If the list is still null or empty here, SetShoppingCartSortType only stores the
            // flag and neither reorders nor refreshes.
            LocationSelectConfig config = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ShoppingCartSortType");
            SetShoppingCartSortType(config.IsSelected);
        }

        private void InitEvent()
        {

        }

        /// <summary>
        /// Re-applies the theme colours to every existing child before the base theme runs. Each
        /// child is expected to be a CommonPanel.
        /// </summary>
        protected override void SetTheme()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                CommonPanel p = this.Controls[i] as CommonPanel;
                p.ActiveBorderColor = Theme.GetResToColor("theme_shoppingcart_content_active_border_color"); // 边框颜色
                p.BackColor = Theme.GetResToColor("theme_shoppingcart_content_bgcolor");
                p.BorderColor = Theme.GetResToColor("theme_shoppingcart_content_border_color"); // 边框颜色
                p.ActiveBackColor = Theme.GetResToColor("theme_active_color");
            }
            base.SetTheme();
        }

        /// <summary>
        /// Tiles the refund watermark over the list background when BillState is Refund. It draws
        /// after the base child paint.
        /// </summary>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);
            // 退货
            if (this.BillState == BillStateEnum.Refund)
            {
                Image watermarkImage = Theme.GetResToImage("icon_watermark_refund");

                // 绘制退单商品界面底纹
                Point drawPoint = Point.Empty;
                // Draws up to 400 tiles from left to right, wrapping to the next row once a tile
                // has been drawn past the right edge. Example with Width 300 and a 100-pixel
                // image: tiles land at X 0, 100, 200, 300 and 400, then X resets to 0 and Y moves
                // down by 100.
                for (int i = 0; i < 400; i++)
                {
                    // Only the first pass sees Point.Empty. After that X is non-zero, or after a
                    // wrap Y is non-zero, so this branch draws every later tile.
                    if (drawPoint != Point.Empty)
                    {
                        e.Graphics.DrawImage(watermarkImage, drawPoint);

                        drawPoint.X += watermarkImage.Width;
                        if (drawPoint.X - watermarkImage.Width > this.Width)
                        {
                            drawPoint.X = 0;
                            drawPoint.Y += watermarkImage.Height;
                        }
                    }
                    else
                    {
                        e.Graphics.DrawImage(watermarkImage, drawPoint);

                        drawPoint = new Point(drawPoint.X + watermarkImage.Width, drawPoint.Y);
                    }
                }
            }
        }

        /// <summary>
        /// Full rebuild: resets to page one, counts the lines, rebuilds the child panels for the
        /// current size, then fills the page and selects a row through SetPageDatas.
        /// </summary>
        public override void InitPropertys()
        {
            CurrentPage = 1;
            DataCountTotal = this._allDatas.Count;

            CreateContentControl();
            SetPageDatas();
        }

        /// <summary>
        /// Left empty, so resizing does not rebuild rows here. Rows are rebuilt only through
        /// InitPropertys or CreateContentControl.
        /// </summary>
        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the base fills the page, clears the old selection and selects one row. That row is
        /// the first control, or, with _sortType true, the control bound to the last data item. It
        /// falls back to the first control when that item is not on this page.
        /// </summary>
        public override void SetPageDatas()
        {
            base.SetPageDatas();
            // 取消选中效果
            if (CurrentSelectControl != null)
            {
                CurrentSelectControl.BorderWidth = 0;
                CurrentSelectControl = null;
            }
            // An empty cart leaves nothing selected; only the repaint below runs.
            if (this._allDatas.Count > 0)
            {
                // 是否需要选中
                int selectedProductControlIndex = 0;
                // 选中最后一件
                if (this._sortType)
                {
                    foreach (Control item in this.Controls)
                    {
                        // Compares Tag to the data object by reference, since SetContentControl
                        // stores the data object itself in Tag.
                        if (item.Tag == this._allDatas[this._allDatas.Count - 1])
                        {
                            selectedProductControlIndex = this.Controls.IndexOf(item);
                            break;
                        }
                    }
                }
                // The cast relies on every child being a Product2ShoppingCartControl, as built by
                // CreateChildControls.
                Product2ShoppingCartControl selectedProductControl = this.Controls[selectedProductControlIndex] as Product2ShoppingCartControl;
                // 有数据的情况下选中第一个
                selectedProductControl.BorderWidth = 2;
                CurrentSelectControl = selectedProductControl;
                RefreshControlLayout(); // 布局
            }
            this.Invalidate();
        }

        /// <summary>
        /// Binds one row. Tag and ProductDetail both hold the same data object, which SetPageDatas
        /// and P_Click compare by reference.
        /// </summary>
        protected override void SetContentControl(CommonPanel control, BillOrderDetailEntity data)
        {
            (control as Product2ShoppingCartControl).Tag = data;
            (control as Product2ShoppingCartControl).ProductDetail = data;
            (control as Product2ShoppingCartControl).ActiveBorderColor = Theme.GetResToColor("theme_shoppingcart_content_active_border_color"); // 边框颜色
            (control as Product2ShoppingCartControl).BackColor = Theme.GetResToColor("theme_shoppingcart_content_bgcolor");
            (control as Product2ShoppingCartControl).BorderColor = Theme.GetResToColor("theme_shoppingcart_content_border_color"); // 边框颜色
        }

        /// <summary>
        /// Moves the thick border from the old selection to the clicked row only when that row
        /// shows different data. ProductControlClick is always raised, even when the selected row
        /// is clicked again.
        /// </summary>
        protected override void P_Click(object sender, EventArgs e)
        {
            Product2ShoppingCartControl c = sender as Product2ShoppingCartControl;
            if (base.CurrentSelectData != c.Tag)
            {
                c.BorderWidth = 2;
                CurrentSelectControl.BorderWidth = 0;
                CurrentSelectControl = c;
                this.Invalidate();
            }
            if (ProductControlClick != null)
            {
                ProductControlClick(sender, e);
            }
        }

        /// <summary>
        /// Forwards a row's assist-quantity change to listeners of this list, with the row as
        /// sender.
        /// </summary>
        void P_ProductAssistQtyChanged(object sender, EventArgs e)
        {
            if (ProductAssistQtyChanged != null)
            {
                ProductAssistQtyChanged(sender, e);
            }
        }
        /// <summary>
        /// 刷新购物车数据
        /// </summary>
        protected virtual void RefreshShoppingCartDatas()
        {
            // Counts are reset before the page is chosen, so a stale page number is never kept
            // after lines are added or removed.
            CurrentPage = 1;
            DataCountTotal = this._allDatas.Count;
            // 由下往上逆序排列时添加商品后显示最后一页
            if (this._sortType)
            {
                // With new lines appended, the last page (PageTotal) holds the newest line.
                // PageTotal 0 falls back to page 1.
                CurrentPage = PageTotal == 0 ? 1 : PageTotal;
            }

            // The cart's own SetPageDatas, so the newest line is selected and laid out.
            SetPageDatas();
        }
        #endregion
        /// <summary>
        /// Returns false when the control cannot fit two rows (Vertical), two columns (Level), or
        /// either of them (LevelAndVertical). Example: a content height of 60 with all paddings 5
        /// needs Height 60*2 + 5*2 + 5 = 135 for Vertical paging.
        /// </summary>
        protected virtual bool CheckCreateChildControl()
        {
            // 判断是否能创建子项

            int minWidth = ContentControlSize.Width * 2 + this.ContentPagingPadding.Left * 2 + this.ContentPagingPadding.Right;
            int minHeight = ContentControlSize.Height * 2 + this.ContentPagingPadding.Top * 2 + this.ContentPagingPadding.Bottom;
            switch (this.ContentPagingType)
            {
                case ContentPagingTypeEnum.Level:
                    if (this.Width < minWidth)
                    {
                        return false;
                    }
                    break;
                case ContentPagingTypeEnum.Vertical:
                    if (this.Height < minHeight)
                    {
                        return false;
                    }
                    break;
                case ContentPagingTypeEnum.LevelAndVertical:
                    if (this.Width < minWidth && this.Height < minHeight)
                    {
                        return false;
                    }
                    break;
            }

            // Counts successful checks. From the second one on, all children are removed, so
            // CreateChildControls rebuilds the rows instead of adding a second set.
            _sizeChangedCount++;
            if (_sizeChangedCount > 1)
            {
                // 移除所有控件
                this.Controls.Clear();
            }
            return true;
        }

        /// <summary>
        /// Hook for subclasses that is empty here. CreateContentControl calls it after the size
        /// check and before the grid is computed.
        /// </summary>
        protected virtual void SetChildControlSize()
        {
        }

        /// <summary>
        /// Returns the size of one row, outputs the column and row counts, and sets PageCount to
        /// columns times rows. Both counts start at 1 for the axis that is not paged.
        /// </summary>
        protected virtual Size GetChildControlAutoSize(out int colCount, out int rowCount)
        {
            colCount = 1;
            rowCount = 1;
            Size controlContentSize = this.ContentControlSize;
            // The row height comes from ContentControlSize, then from the default-row-height
            // config when it is positive. For product style 1 it comes from the row-height config
            // when that is positive.
            LocationSizeConfig locationSizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ShoppingCartProductDefRowHeight");
            if (locationSizeConfig.Height > 0)
            {
                // 修改默认行高
                controlContentSize.Height = locationSizeConfig.Height;
            }

            // 2行显示
            if (CommonLocationConfigs.GetConfigData<LocationTypeConfig>("ShoppingCartProductStyle").TypeValue.Equals(1))
            {
                locationSizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ShoppingCartProductRowHeight");
                if (locationSizeConfig.Height > 0)
                {
                    // 修改默认行高
                    controlContentSize.Height = locationSizeConfig.Height;
                }
            }
            switch (this.ContentPagingType)
            {
                case ContentPagingTypeEnum.Level:
                    // Fits as many columns as the width allows, then widens each one to share the
                    // leftover width, as the Vertical case does for rows.
                    colCount = (Width - this.ContentPagingPadding.Left * 2) / (controlContentSize.Width + this.ContentPagingPadding.Right);
                    int level_w = (Width - this.ContentPagingPadding.Left * 2 + this.ContentPagingPadding.Right) / colCount - this.ContentPagingPadding.Right;
                    int level_h = controlContentSize.Height;
                    controlContentSize = new Size(level_w, level_h);
                    break;
                case ContentPagingTypeEnum.Vertical:
                    // Fits as many rows as the height allows, then stretches each row to share the
                    // leftover height. Example: Height 600, paddings 5 and row height 60 give
                    // rowCount = 590 / 65 = 9 and a row height of 595 / 9 - 5 = 61.
                    rowCount = (Height - this.ContentPagingPadding.Top * 2) / (controlContentSize.Height + this.ContentPagingPadding.Bottom);
                    int v_w = controlContentSize.Width;
                    int v_h = (Height - this.ContentPagingPadding.Top * 2 + this.ContentPagingPadding.Bottom) / rowCount - this.ContentPagingPadding.Bottom;
                    controlContentSize = new Size(v_w, v_h);
                    break;
                case ContentPagingTypeEnum.LevelAndVertical:
                    colCount = (Width - this.ContentPagingPadding.Left * 2) / (controlContentSize.Width + this.ContentPagingPadding.Right);
                    rowCount = (Height - this.ContentPagingPadding.Top * 2) / (controlContentSize.Height + this.ContentPagingPadding.Bottom);

                    int lv_w = (Width - this.ContentPagingPadding.Left * 2 + this.ContentPagingPadding.Right) / colCount - this.ContentPagingPadding.Right;
                    int lv_h = (Height - this.ContentPagingPadding.Top * 2 + this.ContentPagingPadding.Bottom) / rowCount - this.ContentPagingPadding.Bottom;

                    controlContentSize = new Size(lv_w, lv_h);
                    break;
            }
            // With automatic sizing off, the configured ContentControlSize is returned unchanged,
            // but the counts and PageCount still follow the computed grid.
            if (!this.AutoContentControlSize)
            {
                controlContentSize = this.ContentControlSize;
            }
            PageCount = colCount * rowCount;

            return controlContentSize;
        }

        /// <summary>
        /// Builds the bill payment line for one cart line. Gifts pay through the largess payment
        /// way. Promotion lines, with a non-zero ProjectMasterId, pay through the discount way and
        /// carry a project pay log. Any other line returns null.
        /// </summary>
        protected virtual BillPayDetailEntity CreateBillPayDetail(int rowIndex, BillOrderDetailEntity data)
        {
            // 赠送品或优惠品时才创建
            if (!data.IsGift && data.ProjectMasterId == 0)
            {
                return null;
            }

            PaymentWayEntity paymentWayInfo = CommonBasicData.LargessPaymentWay;
            // 赠品支付方式
            if (!data.IsGift)
            {
                // 优惠品支付方式
                paymentWayInfo = CommonBasicData.DiscountPaymentWay;
            }

            var payDetail = new BillPayDetailEntity();
            payDetail.RowIndex = rowIndex;
            payDetail.PaymentWayId = paymentWayInfo.Id;
            payDetail.PaymentWayName = paymentWayInfo.Name;
            payDetail.PaymentWayCode = paymentWayInfo.Code;
            payDetail.PaymentWayType = paymentWayInfo.PaymentWayType;

            #region 执行折扣时，结算应取用原价(不含折扣)

            // Example: a gift with FinalTotal 10, DiscountTotal 0 and a subjoin amount of 2
            // records 12. A promotion line with DiscountTotal 3 records 3.
            decimal payDetailAmt = data.DiscountTotal;
            // 赠送品时，因没有折扣(就算执行了也是0)，要取用折后价(含折扣)
            if (data.IsGift)
            {
                payDetailAmt = payDetailAmt + data.FinalTotal + BusinessDataCalculate.GetSubjoinAmount(data);
                payDetail.IsGiftPaymentWay = true; // 赠品支付方式
            }
            else
            {
                payDetail.ProjectPayLog = new BillProjectPayLogEntity();
                payDetail.ProjectPayLog.RowIndex = rowIndex;
                payDetail.ProjectPayLog.ProjectMasterId = data.ProjectMasterId;
                payDetail.ProjectPayLog.ProjectMasterName = data.ProjectMasterName;
            }
            payDetail.Amount = payDetailAmt;

            #endregion

            return payDetail;
        }
        /// <summary>
        /// 设置组合子品控件的高度
        /// </summary>
        protected virtual void SetCompositionProductControlHeight()
        {

        }
        /// <summary>
        /// 改变购物车商品的显示顺序
        /// </summary>
        /// <param name="sortType">显示顺序类型</param>
        public void SetShoppingCartSortType(bool sortType)
        {
            // Nothing is reordered or refreshed when the list is null or empty; only the flag
            // changes.
            this._sortType = sortType;
            if (this._allDatas != null && this._allDatas.Count > 0)
            {
                // 自上而下
                if (this._sortType)
                {
                    // Sorting by the current ShowRowIndex and then renumbering keeps each item's
                    // shown number across a flip. Example: with three items shown as 1, 2, 3, true
                    // orders them 1, 2, 3 and assigns i+1. False orders them 3, 2, 1 and assigns
                    // Count - i, so item 3 still gets 3.
                    this._allDatas = this._allDatas.OrderBy(p => p.ShowRowIndex).ToList();
                }
                // 由下而上
                else
                {
                    this._allDatas = this._allDatas.OrderByDescending(p => p.ShowRowIndex).ToList();
                }
                for (int i = 0; i < this._allDatas.Count; i++)
                {
                    BillOrderDetailEntity p = this._allDatas[i];
                    // RowIndex always follows list position starting at 1. The same renumbering is
                    // repeated in AddOrderProduct and DeleteOrderProduct.
                    p.RowIndex = i + 1;
                    
                    int showIndex = this._allDatas.Count - i;
                    if (this._sortType)
                    {
                        showIndex = i + 1;
                    }
                    p.ShowRowIndex = showIndex;
                }

                this.RefreshShoppingCartDatas();
            }
        }
        /// <summary>
        /// Lets each child apply its own style. Every child is expected to be a CommonPanel.
        /// </summary>
        public override void SetControlStyle()
        {
            // 设置样式
            for (int i = 0; i < this.Controls.Count; i++)
            {
                CommonPanel controlItem = this.Controls[i] as CommonPanel;
                controlItem.SetControlStyle();
            }
        }
        /// <summary>
        /// 失去焦点
        /// </summary>
        public void LostControl()
        {
            // Moves the selection back one row. At the first row it pages up when not on page one,
            // then selects the last control of the new page. A hidden target leaves the selection
            // as it is. With no selection, IndexOf returns -1, so only the page-up branch can run.
            int index = this.Controls.IndexOf(this.CurrentSelectControl);
            if (index > 0)
            {
                // 切换页中的其他控件
                Control control = this.Controls[index - 1];
                if (!control.Visible)
                {
                    return;
                }

                this.P_Click(control, null);
            }
            // 是否可向上分页
            else if (this.CurrentPage - 1 > 0)
            {
                // 向上翻页
                this.LostPage();

                // 切换到页中的最后商品
                Control control = this.Controls[this.Controls.Count - 1];
                if (!control.Visible)
                {
                    return;
                }

                this.P_Click(control, null);
            }
        }

        /// <summary>
        /// 获得焦点
        /// </summary>
        public void NextControl()
        {
            // Moves the selection forward one row. With no selection, the index is -1, so the
            // first control is chosen. From the last control it only pages down and selects
            // nothing here.
            int index = this.Controls.IndexOf(this.CurrentSelectControl);
            if (index < this.Controls.Count - 1)
            {
                // 切换页中的其他控件
                Control control = this.Controls[index + 1];
                if (!control.Visible)
                {
                    return;
                }

                this.P_Click(control, null);
            }
            else
            {
                // 向下翻页
                this.NextPage();
            }
        }

        /// <summary>
        /// 商品—失去焦点
        /// </summary>
        public void LostPage()
        {
            // Reuses the base page-up handler with a null sender and null args, since no button
            // raised it.
            base.PageButton_PageUp(null, null);
        }

        /// <summary>
        /// 商品—获得焦点
        /// </summary>
        public void NextPage()
        {
            // Reuses the base page-down handler the same way.
            base.PageButton_PageDown(null, null);
        }
        /// <summary>
        /// 触发"购物车产品集合改变"事件
        /// </summary>
        public void OnShoppingCartChanged()
        {
            // Repaints before notifying listeners. The event always carries null args.
            this.Invalidate();
            if (ShoppingCartChanged != null)
            {
                ShoppingCartChanged(this, null);
            }
        }
        /// <summary>
        /// 创缀购物车商品项
        /// </summary>
        public void CreateContentControl()
        {
            // 判断是否能创建子项
            if (!this.CheckCreateChildControl())
            {
                return;
            }

            // Order matters here. The size check may remove the old children, the hook may change
            // sizes, and then the grid and PageCount are computed before CreateChildControls uses
            // them.
            this.SetChildControlSize();

            int colCount;
            int rowCount;
            Size controlContentSize = this.GetChildControlAutoSize(out colCount, out rowCount);

            this.CreateChildControls(controlContentSize, colCount, rowCount);
        }

        /// <summary>
        /// 创建购物车商品项：每页 PageCount 项，按行列排布
        /// </summary>
        /// <param name="controlSize">商品项大小</param>
        /// <param name="colCount">列数</param>
        /// <param name="rowCount">行数</param>
        protected virtual void CreateChildControls(Size controlSize, int colCount, int rowCount)
        {
            // Rows are laid out later by RefreshControlLayout, which uses this size.
            ChildControlDefaultSize = controlSize;
            // Clamped so the modulo and division below never use zero columns.
            colCount = Math.Max(1, colCount);
            // Builds PageCount rows that start hidden, each wired to the click and assist-quantity
            // relays.
            for (int i = 0; i < PageCount; i++)
            {
                Product2ShoppingCartControl control = new Product2ShoppingCartControl();
                control.Size = controlSize;
                control.Visible = false;
                control.Click += P_Click;
                control.ProductAssistQtyChanged += P_ProductAssistQtyChanged;
                // Grid position is column i % colCount and row i / colCount. Example: with one
                // column, height 61 and paddings 5, i = 3 sits at X 5, Y 3*66 + 5 = 203.
                control.Location = new Point((i % colCount) * (controlSize.Width + this.ContentPagingPadding.Right) + this.ContentPagingPadding.Left,
                    (i / colCount) * (controlSize.Height + this.ContentPagingPadding.Bottom) + this.ContentPagingPadding.Top);
                this.Controls.Add(control);
            }
        }

        /// <summary>
        /// 添加商品到购物车
        /// </summary>
        /// <param name="oProduct">要添加到购物车的商品</param>
        public void AddOrderProduct(BillOrderDetailEntity oProduct, bool executeSalesPromotion, long filterProjectMasterId = 0, long filterStandardId = 0)
        {
            // Sum of unit retail prices of non-gift items already in the cart, taken before the
            // new item is added, and passed to the promotion logic; quantity is multiplied in.
            decimal originTotalForLargess = _allDatas.Sum(d => d.IsGift ? 0m : d.RetailPrice * d.Qty);

            // 执行商品营销促销活动逻辑
            if (executeSalesPromotion)
            {
                // Runs only when requested. Both filter ids are passed through, and
                // filterStandardId is also used below to stop merging with a line of that
                // standard.
                BusinessDataCalculate.HandleMarketingActivity(oProduct, originTotalForLargess, true,
                    filterProjectMasterId, filterStandardId);
            }
            // OriginalTotal is always recomputed from the retail price. Final and discount totals
            // are recomputed only when TransmitExecuteDiscount is set.
            oProduct.OriginalTotal = (oProduct.RetailPrice * oProduct.Qty).Total();
            // 执行商品营销活动
            if (oProduct.TransmitExecuteDiscount)
            {
                oProduct.FinalTotal = (oProduct.FinalPrice * oProduct.Qty).Total();
                oProduct.DiscountTotal = (oProduct.OriginalTotal - oProduct.FinalTotal).Total();
            }

            // 检查是否有相同的商品
            if (this._allDatas.Count > 0)
            {
                bool needAddNewOne = false;
                var index = 0;
                // The merge candidate is the most recently added line: index 0 when new lines are
                // inserted at the top, or the last index when they are appended.
                if (this._sortType)
                {
                    index = this._allDatas.Count - 1;
                }
                // Merging needs all of the following: neither line is a transmit product, the app
                // merge setting is 1, there is no serial number, Equals returns true, there are no
                // tastes, ProductAttribute is not 4, and the last line's standard id differs from
                // filterStandardId.
                BillOrderDetailEntity lastOrderDetailInfo = this._allDatas[index];
                // 检查该商品是否是通过商品来码匹配获取的商品信息，如果是因该商品无预设数据和之前的对比，所以直接加入购物车
                if (!oProduct.IsTransmitProduct && !lastOrderDetailInfo.IsTransmitProduct
                    && CommonBasicData.AppConfig.ProductMergeIndex.Equals(1)
                    && oProduct.IsEnableSerialNumber == false
                    && oProduct.Equals(lastOrderDetailInfo)
                    && oProduct.Tastes.Count <= 0
                    && oProduct.ProductAttribute != 4
                    && lastOrderDetailInfo.ProductStandardId != filterStandardId) // 主键不能相同(包含系列品的情况下)
                {
                    var needMergeShoppingCartProduct = false;
                    // 连续称重
                    if (oProduct.PricingMode == 2)
                    {
                        // For PricingMode 2 with a scale device configured and series weighing on,
                        // the flags set below skip the merge and add a new line, so each weighing
                        // stays a separate line.
                        WeighEntity weighInfo = WeighConfig.GetWeighConfig();
                        if (weighInfo != null && !weighInfo.DeviceName.Equals("None")
                            && !weighInfo.IsSeriesWeight.Equals(0))
                        {
                            needAddNewOne = true;
                            needMergeShoppingCartProduct = true;
                        }
                    }

                    // 合并购物车商品
                    if (!needMergeShoppingCartProduct)
                    {
                        // Example: an existing line with Qty 2, RetailPrice 5 and FinalPrice 4
                        // plus Qty 1 becomes Qty 3, OriginalTotal 15, FinalTotal 12 and
                        // DiscountTotal 3, before Total() is applied. The incoming item's own
                        // totals are dropped.
                        lastOrderDetailInfo.Qty += oProduct.Qty;

                        lastOrderDetailInfo.OriginalTotal = (lastOrderDetailInfo.RetailPrice * lastOrderDetailInfo.Qty).Total();

                        lastOrderDetailInfo.FinalTotal = (lastOrderDetailInfo.FinalPrice * lastOrderDetailInfo.Qty).Total();
                        lastOrderDetailInfo.DiscountTotal = (lastOrderDetailInfo.OriginalTotal
                            - lastOrderDetailInfo.FinalTotal).Total();
                    }
                }
                else
                {
                    // If any merge condition fails, a new line is added.
                    needAddNewOne = true;
                }

                // 产生新的商品项加到购物车中
                if (needAddNewOne)
                {
                    // 从上往下加入购物车
                    if (!_sortType)
                    {
                        _allDatas.Insert(0, oProduct);
                    }
                    else
                    {
                        _allDatas.Add(oProduct);
                    }
                }
            }
            else
            {
                // An empty cart takes the item as its first line, whatever the sort order.
                _allDatas.Add(oProduct);
            }

            // Renumbers every line after the insert or merge, then refreshes the page and raises
            // ShoppingCartChanged.
            for (int i = 0; i < this._allDatas.Count; i++)
            {
                BillOrderDetailEntity p = this._allDatas[i];
                p.RowIndex = i + 1;
                
                int showIndex = this._allDatas.Count - i;
                if (this._sortType)
                {
                    showIndex = i + 1;
                }
                p.ShowRowIndex = showIndex;
            }
            this.RefreshShoppingCartDatas();
            this.OnShoppingCartChanged();
        }

        /// <summary>
        /// 从购物车中删除商品
        /// </summary>
        /// <param name="oProduct">删除的商品</param>
        /// <returns>是否操作正常</returns>
        public bool DeleteOrderProduct(BillOrderDetailEntity oProduct)
        {
            // 删除成功后，判断是否需要自动更新选项状态
            int productIndex = this._allDatas.FindIndex(d =>

                d.GUID == oProduct.GUID);
            // Lines are matched by GUID, not by reference. An unknown GUID returns false and
            // changes nothing.
            if (productIndex < 0)
            {
                return false;
            }

            // Records whether the removed line was last in list order; this is used with the page
            // position below.
            bool lastOrderDetail = productIndex == this._allDatas.Count - 1;

            this._allDatas.RemoveAt(
                this._allDatas.FindIndex(d =>
                    d.GUID == oProduct.GUID)
            );
            this.DataCountTotal = this._allDatas.Count;

            // The selected panel is saved before SetPageDatas replaces the selection, so its slot
            // can be reused afterwards.
            CommonPanel tempControl = CurrentSelectControl;

            // 页码减一的情况下使用
            bool diffPage = false;
            // 记录删除的商品所在当前页的索引
            int selectedIndex = this.Controls.IndexOf(tempControl);
            // 是否为页的第一个控件&是否为最后一件商品&是否是第二页
            if (this.Controls[0] == tempControl && lastOrderDetail && this.CurrentPage - 1 > 0)
            {
                // When the selected row was first on its page, the removed line was last in the
                // list, and this is not page one, the view steps back a page and later selects
                // that page's last control.
                diffPage = true;
                base.CurrentPage -= 1;
            }
            this.SetPageDatas();

            // 取消选中效果
            if (CurrentSelectControl != null)
            {
                CurrentSelectControl.BorderWidth = 0;
                CurrentSelectControl = null;
            }

            // An emptied cart keeps no selection and returns success.
            if (this._allDatas.Count <= 0)
            {
                return true;
            }

            if (diffPage)
            {
                tempControl = this.Controls[this.Controls.Count - 1] as Product2ShoppingCartControl;
            }
            else
            {
                // When the same slot is hidden after the refresh, the slot before it is used
                // instead. Example: if slot 4 was selected and is hidden after the deletion, slot
                // 3 becomes selected.
                if (!tempControl.Visible)
                {
                    tempControl = this.Controls[selectedIndex - 1] as Product2ShoppingCartControl;
                }
            }

            // 将当商品设置为选中商品
            tempControl.BorderWidth = 2;
            CurrentSelectControl = tempControl;

            // Renumbers the remaining lines. No ShoppingCartChanged event is raised in this
            // method.
            for (int i = 0; i < this._allDatas.Count; i++)
            {
                BillOrderDetailEntity p = this._allDatas[i];
                p.RowIndex = i + 1;
                
                int showIndex = this._allDatas.Count - i;
                if (this._sortType)
                {
                    showIndex = i + 1;
                }
                p.ShowRowIndex = showIndex;
            }

            return true;
        }

        /// <summary>
        /// 清空购物车
        /// </summary>
        public void ClearOrderProduct()
        {
            // Dropping the original bill means a later refund from GetBillMaster carries no
            // original bill number.
            this.OldBillMaster = null; // 清除原单
            this._allDatas.Clear();

            CurrentPage = 1;
            DataCountTotal = this._allDatas.Count;
            // On the now empty list, SetPageDatas only clears the selection and repaints.
            this.SetPageDatas();
            // 触发事件
            if (this.ShoppingCartChanged != null)
            {
                this.ShoppingCartChanged(this, null);
            }
        }

        /// <summary>
        /// 生成交易单信息
        /// </summary>
        /// <returns></returns>
        public BillMasterEntity GetBillMaster(BillStateEnum billState)
        {
            // 购物车为空，不生成单据信息
            if (this.Datas == null || this.Datas.Count <= 0)
            {
                // Returns null for an empty cart, so callers get no bill to save.
                return null;
            }

            // Header fields come from the shared CommonBasicData session. Member fields are filled
            // only when a member is set.
            var billMasterInfo = new BillMasterEntity();
            billMasterInfo.BillType = (int)BillTypeEnum.Sales; // 销售单
            billMasterInfo.ClientPosBindId = CommonBasicData.PosBindInfo.Id;
            billMasterInfo.StoreName = CommonBasicData.PosBindInfo.StoreName;
            if (CommonBasicData.MemberPerson != null)
            {
                billMasterInfo.MemberUserId = CommonBasicData.MemberPerson.Id;
                billMasterInfo.MemberUserCardNumber = CommonBasicData.MemberPerson.MemberUser.CardNumber;
                billMasterInfo.MemberPersonName = CommonBasicData.MemberPerson.PersonName;
            }
            billMasterInfo.ClientShiftKey = CommonBasicData.ShiftData.ShiftKey;
            billMasterInfo.CreatorUserId = CommonBasicData.UserInfo.Id;
            billMasterInfo.CreatorUserName = CommonBasicData.UserInfo.Name;

            #region 退货

            // Refunds become Refund bills, or RefundBackBill when the original bill was a Consume
            // bill. The original bill number is copied only when OldBillMaster is set.
            if (billState.Equals(BillStateEnum.Refund))
            {
                billMasterInfo.BillType = (int)BillTypeEnum.Refund; // 销售退货单
                if (OldBillMaster != null)
                {
                    // 现金退货单
                    if (OldBillMaster.BillType == (int)BillTypeEnum.Consume)
                    {
                        billMasterInfo.BillType = (int)BillTypeEnum.RefundBackBill;
                    }
                    billMasterInfo.OriginalBillNumber = OldBillMaster.BillNumber;
                }
            }

            #endregion

            #region 原单数据--单据支付数据

            // Builds one detail line and possibly one payment line per cart item, then the totals.
            // Original and final totals include each line's subjoin amount, while the discount
            // total does not. Example: OriginalTotal 15, FinalTotal 12, DiscountTotal 3 and
            // subjoin 2 give 17, 14 and 3.
            if (this.Datas != null && this.Datas.Count > 0)
            {
                int detailRowIndex = 1;
                for (int i = 0; i < this.Datas.Count; i++)
                {
                    BillOrderDetailEntity item = this.Datas[i];

                    #region 订单详情数据

                    if (billMasterInfo.ClientBillOrderDetailList == null)
                    {
                        billMasterInfo.ClientBillOrderDetailList = new List<BillOrderDetailEntity>();
                    }
                    // Rewrites RowIndex on the cart items themselves, because the same objects are
                    // placed in the detail list.
                    item.RowIndex = i + 1; // 在生成单据时重新对行号排序

                    item.ProductStandardId = item.ProductStandardId;

                    billMasterInfo.ClientBillOrderDetailList.Add(item);

                    #endregion

                    #region 单据支付日志数据

                    if (billMasterInfo.ClientBillPayDetailList == null)
                    {
                        billMasterInfo.ClientBillPayDetailList = new List<BillPayDetailEntity>();
                    }

                    // Payment lines are merged: all gifts share one largess line, and promotion
                    // lines share one line per ProjectMasterId. Example: two gifts worth 12 and 8
                    // give a single largess line of 20.
                    BillPayDetailEntity payDetail = null;
                    if (item.IsGift)
                    {
                        payDetail = billMasterInfo.ClientBillPayDetailList.Find(b => 
                            b.PaymentWayId == CommonBasicData.LargessPaymentWay.Id);
                        if (payDetail != null)
                        {
                            payDetail.Amount += item.DiscountTotal + item.FinalTotal + BusinessDataCalculate.GetSubjoinAmount(item);
                        }
                    }
                    else
                    {
                        payDetail = billMasterInfo.ClientBillPayDetailList.Find(b => 
                            b.ProjectPayLog != null && b.ProjectPayLog.ProjectMasterId.Equals(item.ProjectMasterId));
                        if (payDetail != null)
                        {
                            payDetail.Amount += item.DiscountTotal;
                        }
                    }
                    // A new payment line takes the next row number only when one is actually
                    // created, so row numbers stay consecutive. Plain lines with ProjectMasterId 0
                    // create no payment line.
                    if (payDetail == null)
                    {
                        payDetail = CreateBillPayDetail(detailRowIndex, item);
                        if (payDetail != null)
                        {
                            billMasterInfo.ClientBillPayDetailList.Add(payDetail);
                            detailRowIndex += 1;
                        }
                    }

                    #endregion
                }
                #region 销售总价

                // 原价总额
                billMasterInfo.OriginalTotal = this.Datas.Sum(d => d.OriginalTotal + BusinessDataCalculate.GetSubjoinAmount(d));
                // 优惠总额
                billMasterInfo.DiscountTotal = this.Datas.Sum(d => d.DiscountTotal);
                // 折后总额(付款总额)
                billMasterInfo.FinalTotal = this.Datas.Sum(d => d.FinalTotal + BusinessDataCalculate.GetSubjoinAmount(d));

                #endregion
            }

            #endregion

            billMasterInfo.CreationTime = CommonBasicData.AppDateTime;
            billMasterInfo.BillDiscountProcessMode = CommonBasicData.ServerConfig.BillDiscountProcessMode;
            return billMasterInfo;
        }

        public void SetUnfinishedBillProductDatas(List<BillOrderDetailEntity> uProducts)
        {
            // Adopts the caller's list object itself, so later cart edits change that same list.
            // Lines are neither re-sorted nor renumbered, so their RowIndex and ShowRowIndex are
            // used as given.
            this._allDatas = uProducts;

            RefreshShoppingCartDatas();
            this.OnShoppingCartChanged();
        }

        /// <summary>
        /// 刷新购物车布局
        /// </summary>
        public void RefreshControlLayout()
        {
            // 调整商品项宽度(有滚动条时减去滚动条宽度)
            void SetProductControlHeight()
            {
                // Calls the composition hook, then sets every row's width to the default width,
                // less 17 pixels while the vertical scrollbar is on. Heights and positions are
                // left alone.
                SetCompositionProductControlHeight();
                int scrollBarWidth = 0;
                if (this.VScroll)
                {
                    scrollBarWidth = 17;
                }
                for (int i = 0; i < Controls.Count; i++)
                {
                    Controls[i].Width = this.ChildControlDefaultSize.Width - scrollBarWidth;
                }
            }

            // Product style 1 returns before any change, leaving rows where CreateChildControls
            // placed them.
            LocationTypeConfig locationTypeInfo = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("ShoppingCartProductStyle");
            if (locationTypeInfo.TypeValue == 1)
            {
                return;
            }

            // 有滚动条时滚动到顶部
            if (VerticalScroll.Visible)
            {
                VerticalScroll.Value = 0;
            }

            // Lines with serial numbers, ProductAttribute 4 or tastes, or reference-price display,
            // keep their current layout and only have their widths adjusted.
            BillOrderDetailEntity foundIsEnableSerialNumberMemberCard = Datas.Find(p => p.IsEnableSerialNumber); //序列号商品

            LocationFontConfig refPriceInfo = CommonLocationConfigs.GetConfigData<LocationFontConfig>("ShoppingCartProductReferencePrice");
            _showReferencePrice = refPriceInfo.IsActive && CommonBasicData.UserInfo.IsVisibleCostPrice;
            if (foundIsEnableSerialNumberMemberCard != null || Datas.Find(p => p.ProductAttribute == 4 || (p.Tastes?.Count > 0)) != null || _showReferencePrice)
            {
                SetProductControlHeight();
                return;
            }

            // 有组合品
            if (Datas.Find(p => p.ProductAttribute == 1) != null
                        && CommonBasicData.AppConfig.ShowCompositionProduct && this.BillState == BillStateEnum.Normal)
            {
                SetProductControlHeight();
                return;
            }
            else
            {
                // Otherwise every row is reset to the default size and stacked from Y 0 without
                // padding. Example: with rows 61 pixels high, row 2 sits at Y 122.
                for (int i = 0; i < Controls.Count; i++)
                {
                    Control c = Controls[i];
                    c.Size = this.ChildControlDefaultSize;
                    c.Location = new Point(0, c.Height * i);
                }
            }
        }
    }
}
