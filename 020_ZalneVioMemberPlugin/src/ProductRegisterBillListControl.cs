/*
 * Shows a paged, single-column list of bill tiles with one highlighted selection, and raises a
 * double-click event for a tile. CreateContentControl checks the size, then builds as many tiles
 * as fit plus a page button. SetDatas stores the full bill list and pages it. The base class then
 * calls SetContentControl once for each tile on the current page. Selection is kept in
 * CurrentSelectControl and CurrentSelectData. Its setter highlights the tile, P_Click removes the
 * highlight from the previous tile, and SetPageDatas clears the selection before each repage.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    public class ProductRegisterBillListControl : SelectFirstAllDataPagingControl<BillMasterEntity>
    {
        #region 属性/变量

        /// <summary>
        /// 当前选择的控件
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
                // The data is cleared before the null check, so assigning null also drops
                // CurrentSelectData.
                CurrentSelectData = null;
                if (value != null)
                {
                    CurrentSelectData = value.Tag as BillMasterEntity;

                    //增加当前选择Control的高亮显示
                    value.BorderWidth = 2;
                    value.BackColor = Theme.GetResToColor("theme_shoppingcart_content_bgcolor");
                    value.BorderColor = Theme.GetResToColor("theme_shoppingcart_content_border_color");
                    value.Invalidate();
                    // Each selection, including the automatic one made while filling a page,
                    // reports the tile through OnContentControlClick.
                    OnContentControlClick(value);
                }
            }
        }

        /// <summary>
        /// 选择的当前商品时点击时发生
        /// </summary>
        public event EventHandler ContentDoubleClick;

        #endregion 属性/变量

        #region 构造

        /// <summary>
        /// 初始化 <see cref="ProductRegisterBillListControl"/>类的新实例.
        /// </summary>
        public ProductRegisterBillListControl()
        {
            //初始化控件
            InitControl();
            //初始化控件事件
            InitEvent();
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
        }

        /// <summary>
        /// The base handler is overridden with an empty body, so resizing does not rebuild
        /// anything. Layout is built only through CreateContentControl.
        /// </summary>
        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {

        }

        #endregion 构造
        #region 方法

        /// <summary>
        /// 设置内容控件
        /// </summary>
        /// <param name="control">设置的控件</param>
        /// <param name="data">根据索引获取的数据源</param>
        protected override void SetContentControl(CommonPanel control, BillMasterEntity data)
        {
            control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            control.MouseEnterBackColorChange = true;
            control.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
            //购物车顺序号
            data.HuangupRowIndex = (CurrentPage - 1) * this.PageCount + this.Controls.IndexOf(control) + 1;
            ((control as ProductRegisterBillControl)).Tag = data;
            (control as ProductRegisterBillControl).BillMaster = data;

            // The first filled tile is selected when nothing is selected yet, as after
            // SetPageDatas. If the page still contains the previously selected bill, that bill's
            // tile is reselected instead.
            if (CurrentSelectControl == null || this.CurrentSelectData == data)
            {
                CurrentSelectControl = control;
            }
        }

        protected override void P_Click(object sender, EventArgs e)
        {
            //增加当前选择Control的高亮显示
            var currentControl = sender as ProductRegisterBillControl;
            // Clicking the tile that is already selected changes nothing. Any other tile gets its
            // predecessor's colours and border width restored before the setter highlights it.
            if (currentControl.BillMaster != this.CurrentSelectData)
            {
                //取消之前的Control的高亮显示
                this.CurrentSelectControl.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");

                this.CurrentSelectControl.ForeColor = Theme.GetResToColor("theme_common_button_font_color");

                this.CurrentSelectControl.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                this.CurrentSelectControl.BorderWidth = 1;
                this.CurrentSelectControl.Invalidate();

                this.CurrentSelectControl = currentControl;
            }
        }

        /// <summary>
        /// 处理上页按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PageButton_PageUp(object sender, EventArgs e)
        {
            base.OnPageUp(sender);

            this.Invalidate();
        }

        /// <summary>
        /// 处理下页按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PageButton_PageDown(object sender, EventArgs e)
        {
            base.OnPageDown(sender);

            this.Invalidate();
        }

        public override void SetPageDatas()
        {
            //处理：当分页时将SelectControl还原为初始化之前状态
            if (CurrentSelectControl != null)
            {
                // The border colour is matched to the back colour to hide the highlight border.
                // Assigning null then also clears CurrentSelectData, so SetContentControl selects
                // the first tile of the new page.
                CurrentSelectControl.BorderColor = CurrentSelectControl.BackColor;
                CurrentSelectControl.BorderWidth = 1;
                CurrentSelectControl = null;
            }

            base.SetPageDatas(_allDatas);
        }

        /// <summary>
        /// 处理双击Content控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void P_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicks on any tile are forwarded with the tile as sender, so handlers can
            // read its Tag or BillMaster.
            if (ContentDoubleClick != null)
            {
                ContentDoubleClick(sender, e);
            }
        }

        /// <summary>
        /// 判断是否:子控件是否超出界限
        /// </summary>
        /// <returns></returns>
        private bool CheckCreateChildControl()
        {
            //根据当前控件最小范围检查（items高2行，最少高度为：－－标题栏＋间距＋2行内容控件＋间距＋翻页栏－－）
            int hMinWidth = this.ContentControlSize.Width * 2 + this.ContentPagingPadding.Left * 2 + this.ContentPagingPadding.Right; //子控件最小为2行
            // Minimum size for two content items plus padding. For a 200 by 90 item with 10 px
            // padding on every side, the minimum width is 400+20+10 = 430.
            int vMinHeight = this.ContentControlSize.Height * 2 + this.ContentPagingPadding.Top * 2 + this.ContentPagingPadding.Bottom; //子控件最小为2行

            switch (this.ContentPagingType)
            {
                case ContentPagingTypeEnum.Horizontal:
                    if (this.Width < hMinWidth)
                        return false;
                    break;
                case ContentPagingTypeEnum.Vertical:
                    if (this.Height < vMinHeight)
                        return false;
                    break;
                // For Both, the check fails only when both dimensions are below their minimum.
                case ContentPagingTypeEnum.Both:
                    if (this.Width < hMinWidth && this.Height < vMinHeight)
                        return false;
                    break;
            }
            // Only passes that get this far are counted. From the second such pass on, existing
            // children are cleared so that rebuilding does not stack duplicate tiles and page
            // buttons.
            this._sizeChangedCount++;
            if (this._sizeChangedCount > 1)
            {
                this.Controls.Clear();
            }

            return true;
        }

        /// <summary>
        /// 创建子控件：单据方块宽度占满列表、从上到下排成一列，最后一格放翻页按钮
        /// </summary>
        private void CreateChildControls()
        {
            // A tile draws a title line and three detail lines (down to about y = 85), so each is
            // 90 px high with a 6 px gap; the rows that fit, less the page button's, hold bills.
            const int tileHeight = 90;
            const int gap = 6;
            var size = new Size(this.Width - this.ContentPagingPadding.Left - this.ContentPagingPadding.Right, tileHeight);
            // The extra gap in the numerator means the last row needs no trailing gap. For a
            // height of 500 with 10 px top and bottom padding, (480+6)/96 = 5 rows.
            int rows = (this.Height - this.ContentPagingPadding.Top - this.ContentPagingPadding.Bottom + gap) / (tileHeight + gap);
            // One row is kept for the page button, so 5 rows give 4 tiles per page. At least 1
            // tile is created, even when nothing fits.
            this.PageCount = Math.Max(rows - 1, 1);

            for (int i = 0; i < this.PageCount; i++)
            {
                var p = new ProductRegisterBillControl();
                p.Size = size;
                p.BorderWidth = 1;
                p.Radius = 8;
                p.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                p.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                p.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                p.Location = new Point(this.ContentPagingPadding.Left, this.ContentPagingPadding.Top + i * (tileHeight + gap));
                p.Click += P_Click;
                p.DoubleClick += P_DoubleClick;
                this.Controls.Add(p);
            }

            // The page button takes the last row; it is added after the tiles so that tile
            // indexes in Controls match the page's bill indexes.
            var pageButton = new DirectionPageButton();
            // The button spans the tile width, is at most 60 px high, and is anchored to the
            // bottom padding rather than to the row grid.
            pageButton.Size = new Size(size.Width, Math.Min(tileHeight, 60));
            pageButton.Location = new Point(this.ContentPagingPadding.Left, this.Height - this.ContentPagingPadding.Bottom - pageButton.Height);
            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;
            this.Controls.Add(pageButton);
            this.PageButton = pageButton;
        }

        /// <summary>
        /// 创建内容控件
        /// </summary>
        public void CreateContentControl()
        {
            //检查参数是否正常
            if (!CheckCreateChildControl())
            {
                return;
            }
            //创建子控件
            CreateChildControls();
        }

        public void SetDatas(List<BillMasterEntity> bills)
        {
            // A null list is replaced with an empty one, so paging always has a list to work on.
            if (bills == null)
                bills = new List<BillMasterEntity>();

            this._allDatas = bills;

            this.SetPageDatas();
        }

        #endregion 方法
    }
}
