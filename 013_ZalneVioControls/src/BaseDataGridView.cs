/*
 * Extends DataGridView into a fixed-page grid. Each time the grid is shown or resized, it clips
 * itself to a rounded region, recomputes PageCount as the number of whole template rows that fit
 * below the header, and reapplies the current theme through the virtual SetTheme. PageCount then
 * drives three things: PageTotal when DataCountTotal is set, the row at which Down hands off to
 * PageDownAction in ProcessCmdKey, and the moment in RowsAdded when leftover height is spread over
 * the rows. SetGridColumnStyle applies per-column settings from CommonLocationConfigs and, once it
 * has run, lets ColumnWidthChanged save user width changes back to that store.
 */
using System;
using System.Drawing;
using ZalneVio.CommonEntitys;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Resources;
using ZalneVio.CommonLibrary;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 数据列表
    /// </summary>
    public class BaseDataGridView : DataGridView
    {
        #region #属性
        /// <summary>
        /// 数据总数
        /// </summary>
        private int _dataCountTotal = 0;

        /// <summary>
        /// 数据总数
        /// </summary>
        public int DataCountTotal
        {
            set
            {
                _dataCountTotal = value;
                // Setting the total derives the page count by rounding up: 23 items with PageCount
                // 10 gives 2.3, then 3. PageCount starts at 1, so before any show or resize
                // PageTotal equals the total itself.
                PageTotal = Convert.ToInt32(Math.Ceiling(_dataCountTotal * 1.0000 / PageCount));
            }
            get { return _dataCountTotal; }
        }

        /// <summary>
        /// 分页总数
        /// </summary>
        public int PageTotal { get; set; }

        /// <summary>
        /// 切换到上一页
        /// </summary>
        public PageChangeDelegate PageUpAction { get; set; }

        /// <summary>
        /// 切换到下一页
        /// </summary>
        public PageChangeDelegate PageDownAction { get; set; }

        /// <summary>
        /// 输入事件
        /// </summary>
        public event EventHandler<KeyPressEventArgs> InputKeyPress;

        /// <summary>
        /// 当前主题
        /// </summary>
        protected ITheme _theme;
        #endregion

        #region #属性
        /// <summary>
        /// 圆角大小
        /// </summary>
        public int Radius { set; get; } = 14;

        /// <summary>
        /// 是否有效
        /// 当存在弹出式界面的时候，设置成false，避免界面交互冲突
        /// </summary>
        public bool IsValid { set; get; } = true;

        /// <summary>
        /// 是否启用行高自适应
        /// </summary>
        public bool AutoRowHeight { set; get; } = true;
        /// <summary>
        /// 默认显示行数
        /// </summary>
        public int PageCount { set; get; } = 1;

        /// <summary>
        /// 页面序号
        /// </summary>
        public int CurrentPage { set; get; } = 1;

        /// <summary>
        /// 圆角样式
        /// </summary>
        public RoundPathStyleEnum RoundPathStyle { set; get; }

        #endregion

        #region #构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseDataGridView() : base()
        {
            // Styles and sizes are fixed first; the handlers hooked next recompute PageCount and
            // the region from the ColumnHeadersHeight and RowTemplate.Height set here.
            InitControl();
            InitEvent();
        }
        #endregion

        #region #控件初始化
        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitControl()
        {
            //属性初始化
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.MultiSelect = false;
            // Full-row, single selection makes CurrentRow the unit that ProcessCmdKey compares
            // against the page edges.
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.StandardTab = true;
            this.BackgroundColor = Color.White;
            this.BorderStyle = BorderStyle.None;
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            //表头高度
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Header height 45 and row height 40 (set below) feed every PageCount calculation; a
            // 445-pixel-high grid holds (445 - 45) / 40 = 10 rows.
            this.ColumnHeadersHeight = 45;
            // Header visual styles are off so the header colors set here and in SetTheme overrides
            // are actually drawn.
            this.EnableHeadersVisualStyles = false;
            this.GridColor = Color.White;
            this.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.RowHeadersVisible = false;
            // SetRegion is always called with this property, so a new value takes effect on the
            // next show or resize.
            RoundPathStyle = RoundPathStyleEnum.全角;

            //表头样式
            var columnHeadersDefaultCellStyle = this.ColumnHeadersDefaultCellStyle;
            columnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 10, FontStyle.Bold);
            this.ColumnHeadersDefaultCellStyle = columnHeadersDefaultCellStyle;
            //序号
            var alternatingRowsDefaultCellStyle = this.AlternatingRowsDefaultCellStyle;
            alternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 245, 252);
            this.AlternatingRowsDefaultCellStyle = alternatingRowsDefaultCellStyle;

            //内容样式
            var rowsDefaultCellStyle = this.DefaultCellStyle;
            rowsDefaultCellStyle.ForeColor = Color.Black;
            // These selection colors sit on DefaultCellStyle, the lowest level of DataGridView
            // style inheritance, so RowsDefaultCellStyle colors set by a subclass take precedence.
            rowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(230,225,225);
            rowsDefaultCellStyle.SelectionForeColor = Color.Black;
            this.DefaultCellStyle = rowsDefaultCellStyle;


            //行样式
            var rowTemplate = this.RowTemplate;
            // RowTemplate height applies to rows created afterwards; SetGridColumnStyle may raise
            // it later.
            rowTemplate.Height = 40;
            this.RowTemplate = rowTemplate;
        }

        /// <summary>
        /// 界面事件初始化
        /// </summary>
        private void InitEvent()
        {
            this.VisibleChanged += DataGridViewEx_VisibleChanged;
            this.SizeChanged += DataGridViewEx_SizeChanged;
            RowsAdded += DataGridViewEx_RowsAdded;
            ColumnWidthChanged += DataGrid_ColumnWidthChanged;
        }
        #endregion

        #region #重写
        /// <summary>
        /// 数据列表滚动处理
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // With IsValid false, every key goes straight to base processing: no paging and no
            // InputKeyPress.
            if (IsValid)
            {
                // Paging needs a current row; without one the key still reaches InputKeyPress
                // below.
                if (CurrentRow != null)
                {


                    switch (keyData)
                    {
                        case Keys.Up:
                            {
                                // Up on the first row asks for the previous page, but only beyond
                                // page 1. CurrentPage is only read here; nothing in this class
                                // changes it.
                                if (PageUpAction != null && CurrentRow.Index == 0 && CurrentPage > 1)
                                {
                                    PageUpAction(this, null);
                                    // Returning true consumes the key, so the grid does not also
                                    // move the selection.
                                    return true;
                                }
                            }
                            break;
                        case Keys.Down:
                            {
                                // Down on the row at index PageCount - 1, the last row that fits,
                                // asks for the next page; this branch reads neither CurrentPage
                                // nor PageTotal.
                                if (PageDownAction != null && CurrentRow.Index == PageCount - 1)
                                {
                                    PageDownAction(this, null);
                                    return true;
                                }
                            }
                            break;
                        default: break;
                    }
                    }

                //输入处理
                var args = new KeyPressEventArgs(keyData.KeyCodeToChar());
                // Every key not consumed by paging, Up and Down included, is offered to
                // InputKeyPress as a KeyPressEventArgs built through KeyCodeToChar.
                InputKeyPress?.Invoke(this, args);

                // If a subscriber sets Handled, the key stops here; otherwise it falls through to
                // base grid processing.
                if (args.Handled)
                {
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region #事件

        /// <summary>
        /// 初始化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewEx_VisibleChanged(object sender, EventArgs e)
        {
            // Only the change to visible does work, so the layout is refreshed each time the grid
            // is shown.
            if (!this.Visible) { return; }

            SetRegion(RoundPathStyle);

            // Whole rows below the header, rounded down: Height 470, header 45 and row 40 give 425
            // / 40 = 10.6, so 10.
            PageCount = Convert.ToInt32(Math.Floor((this.Height * 1.0000 - this.ColumnHeadersHeight) / this.RowTemplate.Height));

            //列设置
            for (int i = 0; i < this.ColumnCount; i++)
            {
                // Sorting is switched off for the columns present at this moment; columns added
                // later keep their own SortMode.
                this.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The theme comes from ThemeManager for the configured CashierType; the base SetTheme
            // is empty, so only subclasses apply colors.
            SetTheme(ThemeManager.GetTheme(CommonBasicData.AppConfig.CashierType));
        }

        /// <summary>
        /// 尺寸进行变化处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewEx_SizeChanged(object sender, EventArgs e)
        {
            // Repeats the show-time work except the sort reset, keeping the region, PageCount and
            // theme in step with the new size.
            SetRegion(RoundPathStyle);
            PageCount = Convert.ToInt32(Math.Floor((this.Height * 1.0000 - this.ColumnHeadersHeight) / this.RowTemplate.Height));
            SetTheme(ThemeManager.GetTheme(CommonBasicData.AppConfig.CashierType));
        }

        /// <summary>
        /// 添加行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewEx_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Runs only when the row count equals PageCount at the moment rows are added, meaning
            // the visible page is exactly full, and AutoRowHeight is on.
            if (RowCount == PageCount && AutoRowHeight)
            {
                //自动样式
                int remainder = this.Height - (this.PageCount * this.RowTemplate.Height + this.ColumnHeadersHeight);

                // With no spare height, the row heights stay as they are.
                if (remainder <= 0)
                {
                    return;
                }

                // Worked case: Height 470, header 45, row 40 and PageCount 10 give a remainder of
                // 470 - 445 = 25. averageH is 2, leaving 5 after the next step, so the first 5
                // rows get one extra pixel and all 10 get 2, adding exactly 25 pixels.
                int averageH = Convert.ToInt32(Math.Floor(remainder * 1.0000 / this.PageCount));

                if (averageH > 0)
                {
                    // What cannot be split evenly is handed out one pixel at a time to the leading
                    // rows in the loop below.
                    remainder -= averageH * PageCount;
                }

                for (int i = 0; i < RowCount; i++)
                {
                    if (remainder > 0)
                    {
                        this.Rows[i].Height += 1;
                        remainder--;
                    }

                    // The increase is added on top of each row's current height.
                    this.Rows[i].Height += averageH;
                }
            }
        }

        /// <summary>
        /// 列的任意变化处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Width changes are ignored until SetGridColumnStyle has run once, so automatic sizing
            // and widths applied before then are not saved.
            if (!_allowUpdateWidth) { return; }

            var columnName = Columns[e.Column.Index].Name;
            // Only columns that already have a stored LocationGridConfig under their Name are
            // saved; others are skipped.
            var columnConfig = CommonLocationConfigs.GetConfigData<LocationGridConfig>(columnName);
            if (columnConfig == null) { return; }

            // Saves only on a real change, so reapplying a stored width in SetGridColumnStyle does
            // not trigger a write.
            if (columnConfig.Width != e.Column.Width)
            {
                columnConfig.Width = e.Column.Width;
                CommonLocationConfigs.SetConfigData(columnName, columnConfig, true);
            }
        }
        #endregion

        #region #方法
        /// <summary>
        /// 主题设置
        /// </summary>
        /// <param name="theme">主题</param>
        public virtual void SetTheme(ITheme theme)
        {

        }

        /// <summary>
        /// 设置圆角区域
        /// </summary>
        /// <param name="roundPathStyle"></param>
        public void SetRegion(RoundPathStyleEnum roundPathStyle)
        {
            //圆角效果
            var roundPath = new Rectangle(Point.Empty, this.Size).RoundPath(Padding.Empty, this.Radius, roundPathStyle);
            // Region clips both painting and mouse hit-testing to the rounded path that RoundPath
            // builds from the full control size, Radius and the given style.
            this.Region = new Region(roundPath);
        }

        /// <summary>
        /// Gate for DataGrid_ColumnWidthChanged: false until the end of SetGridColumnStyle and
        /// never cleared again.
        /// </summary>
        bool _allowUpdateWidth = false;
        
        /// <summary>
        /// 设置列宽，最大行高
        /// </summary>
        public void SetGridColumnStyle(bool setHeight = true)
        {
            //最大行高
            int rowMaxH = RowTemplate.Height;

            // For each column with a config entry, the column stays visible only if both it and
            // the config allow it. It takes the stored width and gets a new column style with the
            // configured font and color, with selection text in the same color.
            for (int i = 0; i < ColumnCount; i++)
            {
                //显示列设置
                var column = Columns[i];
                var config = CommonLocationConfigs.GetConfigData<LocationGridConfig>(column.Name);
                if (config != null)
                {
                    column.Visible = column.Visible && config.Visible;
                    column.Width = config.Width;
                    column.DefaultCellStyle = new DataGridViewCellStyle()
                    {
                        Font = config.Font,
                        ForeColor = config.Color,
                        SelectionForeColor = config.Color
                    };

                    //行设置
                    if (setHeight && config.Height > rowMaxH)
                    {
                        // With setHeight on, the template row grows to the tallest configured
                        // height and never drops below its current value.
                        rowMaxH = config.Height;
                    }
                }
            }

            //设置行高
            RowTemplate.Height = rowMaxH;

            //计算显示行数
            PageCount = Convert.ToInt32(Math.Floor((Height * 1.0000 - ColumnHeadersHeight) / RowTemplate.Height));

            // PageCount has just been recomputed with the new row height; from here on, user width
            // changes are saved by DataGrid_ColumnWidthChanged.
            _allowUpdateWidth = true;
        }

        /// <summary>
        /// 设置行单元格样式
        /// </summary>
        /// <param name="rowIndex"></param>
        public void SetGridCellStyle(int rowIndex)
        {
            // Gives each cell of one row its own style from the column's config, the highest level
            // of style inheritance, so it overrides row and column defaults; rowIndex must be an
            // existing row.
            for (int i = 0; i < ColumnCount; i++)
            {
                var config = CommonLocationConfigs.GetConfigData<LocationGridConfig>(Columns[i].Name);

                if (config != null)
                {
                    // The indexer takes the column first, then the row.
                    this[i, rowIndex].Style = new DataGridViewCellStyle()
                    {
                        Font = config.Font,
                        ForeColor = config.Color,
                        SelectionForeColor = config.Color
                    };
                }
            }
        }
        #endregion

        /// <summary>
        /// 翻页操作
        /// </summary>
        /// <param name="obj">列表</param>
        /// <param name="e">参数</param>
        public delegate void PageChangeDelegate(object obj, EventArgs e);
    }
}
