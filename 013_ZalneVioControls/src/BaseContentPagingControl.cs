/*
 * Lays out a grid of clickable cells sized to the control and turns lists of items into the
 * visible content of those cells. Each time the size changes, the old cells are disposed and
 * rebuilt to fill the row, the column or both. One grid slot is always left for a
 * page-up/page-down button. PageCount becomes the number of content cells, and DataCountTotal
 * turns the item count into PageTotal. SetPageDatas matches cells to items by their index in
 * Controls, shows only the cells that have an item, and shows the page button only when there is
 * more than one page. Derived classes fill each cell by overriding SetContentControl.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonEntitys;

namespace ZalneVio.Controls
{
    /// <summary>
    /// <c>BaseContentPagingControl</c>
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class BaseContentPagingControl<T> : CommonPanel where T : class, new()
    {
        /// <summary>
        /// Counts only the size changes large enough to trigger a layout. Old cells are cleared
        /// from the second such layout onward.
        /// </summary>
        protected int _sizeChangedCount = 0;

        private int _dataCountTotal = 0;

        /// <summary>
        /// Keeps the font created for each cell so it can be disposed with that cell on the next
        /// rebuild.
        /// </summary>
        private readonly List<Font> _cellFonts = new List<Font>();


        /// <summary>
        /// <c>ContentPagingType</c>
        /// </summary>
        public ContentPagingTypeEnum ContentPagingType { get; set; }

        /// <summary>
        /// <c>ContentPagingPadding</c>
        /// </summary>
        public Padding ContentPagingPadding { get; set; }

        /// <summary>
        /// <c>AutoContentControlSize</c>
        /// </summary>
        public bool AutoContentControlSize { get; set; } = true;

        /// <summary>
        /// <c>ContentControlSize</c>
        /// </summary>
        public Size ContentControlSize { get; set; } = new Size(100, 40);

        /// <summary>
        /// <c>PageCount</c>
        /// </summary>
        public int PageCount { get; set; } = 1;

        /// <summary>
        /// <c>CurrentPage</c>
        /// </summary>
        public int CurrentPage { get; set; } = 1;

        /// <summary>
        /// <c>DataCountTotal</c>
        /// </summary>
        public int DataCountTotal
        {
            get => _dataCountTotal;
            set
            {
                _dataCountTotal = value;
                // With PageCount 0 (a one-slot grid), PageTotal is left unchanged.
                if (PageCount > 0)
                {
                    // Rounds up so a partial page still counts as a page. For example, 23 items
                    // with 5 per page give ceil(4.6) = 5, and 0 items give 0.
                    PageTotal = Convert.ToInt32(Math.Ceiling((_dataCountTotal * 1.0) / PageCount));
                }
            }
        }

        /// <summary>
        /// Is only written by the DataCountTotal setter in this class.
        /// </summary>
        public int PageTotal { get; set; }

        /// <summary>
        /// <c>PageButton</c>
        /// </summary>
        public CommonPanel PageButton { get; set; }

        /// <summary>
        /// <c>BeforeContentControlClick</c>
        /// </summary>
        public event EventHandler BeforeContentControlClick;

        /// <summary>
        /// <c>ContentControlClick</c>
        /// </summary>
        public event EventHandler ContentControlClick;

        /// <summary>
        /// <c>PageUp</c>
        /// </summary>
        public event EventHandler PageUp;

        /// <summary>
        /// <c>PageDown</c>
        /// </summary>
        public event EventHandler PageDown;

        public BaseContentPagingControl()
        {
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
        }

        private void InitEvent()
        {
            SizeChanged += BaseContentPagingControl_SizeChanged;
        }


        protected void OnPageUp(object sender)
        {
            PageUp?.Invoke(sender, null);
        }

        protected void OnPageDown(object sender)
        {
            PageDown?.Invoke(sender, null);
        }
        
        /// <summary>
        /// Rebuilds all cells and the page button for the new size. Layout is skipped when the
        /// control cannot hold two cells in the paging direction.
        /// </summary>
        protected virtual void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            // Sets the space needed for two cells: two cell sizes, twice the leading padding and
            // one trailing gap.
            var width = ContentControlSize.Width * 2 + ContentPagingPadding.Left * 2 + ContentPagingPadding.Right;
            var height = ContentControlSize.Height * 2 + ContentPagingPadding.Top * 2 + ContentPagingPadding.Bottom;
            switch (ContentPagingType)
            {
                case ContentPagingTypeEnum.Horizontal:
                    if (this.Width < width)
                    {
                        return;
                    }

                    break;
                case ContentPagingTypeEnum.Vertical:
                    if (this.Height < height)
                    {
                        return;
                    }

                    break;
                case ContentPagingTypeEnum.HorizontalVertical:
                    // In the combined mode, layout goes ahead as long as either direction fits two
                    // cells.
                    if (this.Width < width && this.Height < height)
                    {
                        return;
                    }

                    break;
            }

            _sizeChangedCount++;
            if (_sizeChangedCount > 1)
            {
                // Copies the children into an array before clearing, so each one can still be
                // disposed after it leaves the collection.
                var oldControls = new Control[Controls.Count];
                Controls.CopyTo(oldControls, 0);
                Controls.Clear();
                foreach (var oldControl in oldControls)
                {
                    oldControl.Dispose();
                }

                foreach (var oldFont in _cellFonts)
                {
                    oldFont.Dispose();
                }

                _cellFonts.Clear();
            }

            // A direction that is not paged keeps a count of 1, so pHCount * pVCount is the number
            // of grid slots.
            int pHCount = 1;
            int pVCount = 1;
            var size = ContentControlSize;
            switch (ContentPagingType)
            {
                case ContentPagingTypeEnum.Horizontal:
                    // Example: Width 500, Left 10, Right 10 and cell width 100 give (500-20)/110 =
                    // 4 columns. The cell then stretches to (490/4)-10 = 112, so four cells plus
                    // the gaps fill the row. The two-cell check above keeps the count at 1 or
                    // more, so the division below is safe.
                    pHCount = (this.Width - ContentPagingPadding.Left * 2) / (size.Width + ContentPagingPadding.Right);
                    size = new Size(
                        ((this.Width - ContentPagingPadding.Left * 2 + ContentPagingPadding.Right) / pHCount) -
                        ContentPagingPadding.Right, size.Height);

                    break;
                case ContentPagingTypeEnum.Vertical:
                    // Does the same as the horizontal case, along the height, using Top and Bottom
                    // padding.
                    pVCount = (this.Height - ContentPagingPadding.Top * 2) / (size.Height + ContentPagingPadding.Bottom);
                    size = new Size(size.Width,
                        ((this.Height - ContentPagingPadding.Top * 2 + ContentPagingPadding.Bottom) / pVCount) -
                        ContentPagingPadding.Bottom);

                    break;
                case ContentPagingTypeEnum.HorizontalVertical:
                    // Only one of the two directions has to fit two cells, so the other holds at
                    // least one (a cell narrower than the control but for its gap still fits).
                    pHCount = Math.Max(1, (this.Width - ContentPagingPadding.Left * 2) / (size.Width + ContentPagingPadding.Right));
                    pVCount = Math.Max(1, (this.Height - ContentPagingPadding.Top * 2) / (size.Height + ContentPagingPadding.Bottom));

                    size = new Size(
                        ((this.Width - ContentPagingPadding.Left * 2 + ContentPagingPadding.Right) / pHCount) -
                        ContentPagingPadding.Right,
                        ((this.Height - ContentPagingPadding.Top * 2 + ContentPagingPadding.Bottom) / pVCount) -
                        ContentPagingPadding.Bottom);
                    break;
            }

            // With auto sizing off, the slot count is still computed from the stretched layout,
            // but every cell keeps ContentControlSize. Positions below use that unstretched size.
            if (!AutoContentControlSize)
            {
                size = ContentControlSize;
            }

            // One slot is held back for the page button. In the 4-column example, this leaves 3
            // content cells.
            PageCount = pHCount * pVCount - 1;

            for (int i = 0; i < PageCount; i++)
            {
                CommonPanel p = new CommonPanel();
                p.Size = size;
                p.BorderWidth = 1;
                p.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                p.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                p.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                // Each cell gets its own font instance, which is recorded so it can be disposed
                // when the cells are rebuilt.
                p.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
                _cellFonts.Add(p.Font);
                p.MouseEnterBackColorChange = true;
                p.Click += P_Click;

                // Centres the cell on both axes. The switch below then replaces only the axis that
                // is paged.
                var left = (this.Width - p.Width) / 2;
                var top = (this.Height - p.Height) / 2;
                // Row-major slot index: countH is the column and countV is the row, found with
                // integer division by the column count. In the horizontal example, i = 2 lands at
                // left = 2*(112+10)+10 = 254.
                int countH = i % pHCount;
                int countV = Convert.ToInt32(Math.Floor(i * 1.0 / pHCount));
                switch (ContentPagingType)
                {
                    case ContentPagingTypeEnum.Horizontal:
                        left = (countH * (p.Width + ContentPagingPadding.Right)) + ContentPagingPadding.Left;
                        break;
                    case ContentPagingTypeEnum.Vertical:
                        top = (countV * (p.Height + ContentPagingPadding.Bottom)) + ContentPagingPadding.Top;
                        break;
                    case ContentPagingTypeEnum.HorizontalVertical:
                        left = (countH * (p.Width + ContentPagingPadding.Right)) + ContentPagingPadding.Left;
                        top = (countV * (p.Height + ContentPagingPadding.Bottom)) + ContentPagingPadding.Top;
                        break;
                }

                p.Location = new Point(left, top);
                Controls.Add(p);
            }

            // The page button takes the same size as a cell and is added last, so it sits after
            // every content cell in Controls.
            DirectionPageButton pageButton = new DirectionPageButton();
            pageButton.Size = size;
            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;
            switch (ContentPagingType)
            {
                case ContentPagingTypeEnum.Horizontal:
                    // Places the button right-aligned in the final slot. In the example its x is
                    // 500-10-112 = 378.
                    pageButton.Location = new Point(this.Width - ContentPagingPadding.Left - pageButton.Width,
                        (this.Height - pageButton.Height) / 2);

                    break;
                case ContentPagingTypeEnum.Vertical:
                    pageButton.Location = new Point((this.Width - pageButton.Width) / 2,
                        this.Height - ContentPagingPadding.Top - pageButton.Height);
                    break;
                default:
                    pageButton.Location = new Point(this.Width - ContentPagingPadding.Left - pageButton.Width,
                        this.Height - ContentPagingPadding.Top - pageButton.Height);
                    break;
            }

            Controls.Add(pageButton);
            PageButton = pageButton;
        }

        /// <summary>
        /// Raises BeforeContentControlClick and then ContentControlClick, both with the clicked
        /// cell as sender.
        /// </summary>
        protected virtual void P_Click(object sender, EventArgs e)
        {
            BeforeContentControlClick?.Invoke(sender, e);
            OnContentControlClick(sender);
        }

        protected virtual void PageButton_PageUp(object sender, EventArgs e)
        {
            PageUp?.Invoke(sender, e);
        }

        protected virtual void PageButton_PageDown(object sender, EventArgs e)
        {
            PageDown?.Invoke(sender, e);
        }


        protected void OnContentControlClick(object sender)
        {
            ContentControlClick?.Invoke(sender, null);
        }

        /// <summary>
        /// Fills one cell with one item. It is called only for cells that receive an item, and the
        /// base version does nothing.
        /// </summary>
        protected virtual void SetContentControl(CommonPanel control, T data)
        {
        }

        /// <summary>
        /// <c>SetPageDatas</c>
        /// </summary>
        public virtual void SetPageDatas(List<T> datas)
        {
            // Cell i shows datas[i]. This relies on the cells being added to Controls in slot
            // order, ahead of the page button.
            for (int i = 0; i < Controls.Count; i++)
            {
                var c = Controls[i];
                if (c is CommonPanel control)
                {
                    // The page button is always counted as "no data" here, so it is hidden inside
                    // the loop. It is shown again below according to PageTotal.
                    var state = control != PageButton && i < datas.Count;
                    if (state)
                    {
                        // Resets GTextPoint before the cell is refilled.
                        control.GTextPoint = Point.Empty;
                        SetContentControl(control, datas[i]);
                    }

                    // Visibility and repaint are marshalled onto the control's UI thread when
                    // SetPageDatas is called from another thread.
                    if (control.InvokeRequired)
                    {
                        control.Invoke(new Action(() =>
                        {
                            control.Visible = state;
                            control.Invalidate();
                        }));
                    }
                    else
                    {
                        control.Visible = state;
                        control.Invalidate();
                    }
                }
            }

            if (PageButton != null)
            {
                if (PageButton.InvokeRequired)
                {
                    PageButton.Invoke(new Action(() =>
                    {
                        // The page button is shown only when there is more than one page.
                        PageButton.Visible = PageTotal > 1;
                    }));
                }
                else
                {
                    PageButton.Visible = PageTotal > 1;
                }
            }
        }
    }
}
