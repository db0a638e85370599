/*
 * Shows held bills as a paged grid of HangUpBillControl tiles, with a DirectionPageButton in the
 * cell after the last tile, and keeps one tile selected and highlighted. CreateContentControl
 * checks that the control is large enough, then builds the tiles and the page button in that
 * order. As a result, the page button is always the last child and the last tile sits at
 * Controls.Count - 2. SetDatas stores the bill list and hands it to InitPropertys, and
 * SetContentControl fills each tile. The selection lives in the CurrentSelectControl setter,
 * together with CurrentSelectData. P_Click, LastData, NextData and SetPageDatas all move or clear
 * the selection through that setter.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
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
    public class BillHangUpListControl : SelectFirstAllDataPagingControl<BillMasterEntity>
    {
        /// <summary>
        /// 选中控件
        /// </summary>
        public override CommonPanel CurrentSelectControl
        {
            // Backing field for the selected tile; null means no tile is selected.
            get { return _currentSelectControl; }
            set
            {
                _currentSelectControl = value;
                // Cleared first so that assigning null leaves no bill from the earlier selection
                // in CurrentSelectData.
                CurrentSelectData = null;
                if (value != null)
                {
                    // SetContentControl stores the bill in the tile's Tag, so the selected data
                    // always follows the selected tile.
                    CurrentSelectData = value.Tag as BillMasterEntity;
                    value.BorderWidth = 2;
                    value.BackColor = Theme.GetResToColor("theme_shoppingcart_content_bgcolor");
                    value.BorderColor = Theme.GetResToColor("theme_shoppingcart_content_border_color");
                    value.Invalidate();
                    // Raised only after the highlight is applied, and only for a non-null tile;
                    // clearing the selection raises nothing.
                    OnContentControlClick(value);
                }
            }
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        public event EventHandler ContentDoubleClick;
        public BillHangUpListControl()
        {
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
        }

        private void InitEvent()
        {
        }

        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 设置内容控件
        /// </summary>
        /// <param name="control">内容控件</param>
        /// <param name="data">设置数据</param>
        protected override void SetContentControl(CommonPanel control, BillMasterEntity data)
        {
            // Every filled tile starts with the normal button colors; only the setter above
            // applies the highlight.
            control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            control.MouseEnterBackColorChange = true;
            control.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
            (control as HangUpBillControl).Tag = data;
            (control as HangUpBillControl).BillMaster = data;
            // Selects the first tile filled while nothing is selected. It also re-selects the tile
            // that now shows the previously selected bill, compared with ==, so the highlight
            // follows that bill when the tiles are refilled.
            if (CurrentSelectControl == null || CurrentSelectData == data)
            {
                CurrentSelectControl = control;
            }
        }
        protected override void P_Click(object sender, EventArgs e)
        {
            HangUpBillControl currSelBill = sender as HangUpBillControl;
            // Clicking the tile that is already selected does nothing. Otherwise the old tile is
            // given back its normal colors and a border width of 1 before the setter highlights
            // the new tile. This handler assumes a tile is already selected.
            if (currSelBill.BillMaster != CurrentSelectData)
            {
                CurrentSelectControl.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                CurrentSelectControl.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                CurrentSelectControl.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                CurrentSelectControl.BorderWidth = 1;
                CurrentSelectControl.Invalidate();
                CurrentSelectControl = currSelBill;
            }
        }
        /// <summary>
        /// 上一页处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PageButton_PageUp(object sender, EventArgs e)
        {
            // Repaints after the base class has changed the page.
            base.PageButton_PageUp(sender, e);
            Invalidate();
        }
        /// <summary>
        /// 下一页处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PageButton_PageDown(object sender, EventArgs e)
        {
            // Repaints after the base class has changed the page.
            base.PageButton_PageDown(sender, e);
            Invalidate();
        }

        /// <summary>
        /// 除挂起以外的其他操作成功后触发该事件
        /// </summary>
        public override void SetPageDatas() 
        {
            // The selection is cleared before the base refresh, so the SetContentControl rule
            // above then selects the first tile filled.
            if (CurrentSelectControl != null)
            {   
                // Setting the border to the back color hides the highlight border on the old tile.
                CurrentSelectControl.BorderColor = CurrentSelectControl.BackColor;
                CurrentSelectControl.BorderWidth = 1;
                CurrentSelectControl = null;
            }
            base.SetPageDatas(); 
        }
        private void P_DoubleClick(object sender, EventArgs e)
        {
            ContentDoubleClick?.Invoke(sender, e);
        }
        /// <summary>
        /// 检查是否可以创建下一个控件
        /// </summary>
        /// <returns></returns>
        private bool CheckCreateChildControl()
        {
            // The minimum size is two tiles plus the paddings. For example, a tile 100 wide with
            // Left 5 and Right 8 gives 200 + 10 + 8 = 218, so horizontal paging needs Width of at
            // least 218.
            int pagingControlWidth = ContentControlSize.Width * 2 + ContentPagingPadding.Left * 2 + ContentPagingPadding.Right;
            int pagingControlHeight = ContentControlSize.Height * 2 + ContentPagingPadding.Top * 2 + ContentPagingPadding.Bottom;
            switch (ContentPagingType)
            {
                case ContentPagingTypeEnum.Horizontal://水平分页会根据控件的宽度进行创建子控件
                    if (this.Width < pagingControlWidth)
                    {
                        return false;
                    }
                    break;
                case ContentPagingTypeEnum.Vertical://垂直分页会根据控件的高度进行创建子控件
                    if (this.Height < pagingControlHeight)
                    {
                        return false;
                    }
                    break;
                case ContentPagingTypeEnum.Both:
                    if (this.Width < pagingControlWidth && this.Height < pagingControlHeight)
                    {
                        return false;
                    }
                    break;
            }
            // Counts each check that passes. From the second pass on, the existing children are
            // removed so that rebuilding does not stack a second set of tiles.
            _sizeChangedCount++;
            if (_sizeChangedCount > 1)
            {//子控件已创建，本次操作为修改所有子控件
                this.Controls.Clear();
            }
            return true;
        }
        /// <summary>
        /// 创建内容控件
        /// </summary>
        public void CreateContentControl()
        {
            if (!CheckCreateChildControl())
            {
                return;
            }
            CreateChildControls();
        }
        /// <summary>
        /// 创建挂单子控件：按分页方向排满，最后一格为翻页按钮
        /// </summary>
        private void CreateChildControls()
        {
            int colCount = 1;
            int rowCount = 1;
            Size size = ContentControlSize;
            if (ContentPagingType != ContentPagingTypeEnum.Vertical)
            {
                // Counts how many tiles fit across. For example, Width 500 with Left 5, Right 8
                // and a tile width of 100 gives (500 - 10) / 108 = 4. There is always at least one
                // column.
                colCount = Math.Max(1, (Width - ContentPagingPadding.Left * 2) / (size.Width + ContentPagingPadding.Right));
            }
            if (ContentPagingType != ContentPagingTypeEnum.Horizontal)
            {
                rowCount = Math.Max(1, (Height - ContentPagingPadding.Top * 2) / (size.Height + ContentPagingPadding.Bottom));
            }
            if (AutoContentControlSize)
            {
                // Stretches the tiles to fill the row. Continuing the example, (500 - 10 + 8) / 4
                // - 8 = 116, so each tile steps by 124 pixels. The height only stretches when the
                // paging is not purely horizontal.
                size = new Size((Width - ContentPagingPadding.Left * 2 + ContentPagingPadding.Right) / colCount - ContentPagingPadding.Right,
                    ContentPagingType == ContentPagingTypeEnum.Horizontal ? size.Height : (Height - ContentPagingPadding.Top * 2 + ContentPagingPadding.Bottom) / rowCount - ContentPagingPadding.Bottom);
            }
            // One cell is kept for the page button.
            PageCount = Math.Max(1, colCount * rowCount - 1);
            // For example, 4 columns by 2 rows gives 8 cells, so 7 tiles are built. With a single
            // cell, PageCount is still 1 and the button falls into the next row.
            for (int i = 0; i < PageCount; i++)
            {
                HangUpBillControl control = new HangUpBillControl();
                control.Size = size;
                control.BorderWidth = 1;
                control.Click += P_Click;
                control.DoubleClick += P_DoubleClick;
                // Tiles are laid out row by row: tile i goes to column i % colCount and row i /
                // colCount.
                control.Location = new Point((i % colCount) * (size.Width + ContentPagingPadding.Right) + ContentPagingPadding.Left,
                    (i / colCount) * (size.Height + ContentPagingPadding.Bottom) + ContentPagingPadding.Top);
                Controls.Add(control);
            }
            DirectionPageButton pageButton = new DirectionPageButton();
            pageButton.Size = size;
            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;
            // The button takes cell PageCount. In the 4 × 2 example that is cell 7, which is
            // column 3 of row 1.
            pageButton.Location = new Point(((PageCount) % colCount) * (size.Width + ContentPagingPadding.Right) + ContentPagingPadding.Left,
                (PageCount / colCount) * (size.Height + ContentPagingPadding.Bottom) + ContentPagingPadding.Top);
            Controls.Add(pageButton);
            // Kept in the base class property for the paging logic.
            PageButton = pageButton;
        }
        #region 外部操作
        /// <summary>
        /// 设置数据的同时创建所有内容控件
        /// </summary>
        /// <param name="bills">数据</param>
        public void SetDatas(List<BillMasterEntity> bills)
        {
            // Stores the list reference as it is; InitPropertys does the rest of the setup.
            _allDatas = bills;
            InitPropertys();
        }
        /// <summary>
        /// 切换上一个数据
        /// </summary>
        public void LastData()
        {
            // A result of -1 means no tile is selected, and then nothing moves.
            int index = this.Controls.IndexOf(this.CurrentSelectControl);
            if (index < 0)
            {
                return;
            }
            // From the first tile, the selection goes to the previous page.
            if (index == 0)//切换上一页数据
            {
                var oldPage = CurrentPage;
                PageButton_PageUp(null, null);
                // CurrentPage only changes if there was a previous page. If it did not change, the
                // selection stays where it is.
                if (CurrentPage != oldPage)//如果该操作切换页面失败，则不操作选择的控件
                {
                    // Controls.Count - 2 is the last tile, because the page button is the last
                    // child.
                    Control control = Controls[Controls.Count - 2];
                    P_Click(control, null);//执行前一个对象的选择事件
                }
            }
            else
            {
                Control control = Controls[index - 1];
                P_Click(control, null);//执行前一个对象的选择事件
            }
        }
        /// <summary>
        /// 切换下一个数据
        /// </summary>
        public void NextData()
        {
            int index = this.Controls.IndexOf(this.CurrentSelectControl);
            // On the last tile, this only pages down and does not pick a tile itself.
            if (index == Controls.Count - 2)//切换下一页数据
            {
                PageButton_PageDown(null, null);
            }
            else
            {
                Control control = Controls[index + 1];
                // A hidden tile shows no bill, so the selection does not move past the last bill
                // shown.
                if(!control.Visible) return;
                P_Click(control, null);//执行后一个对象的选择事件
            }
        }
        #endregion
    }
}
