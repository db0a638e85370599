namespace ZalneVio.MorePlugin
{
    using ZalneVio.Controls;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using ZalneVio.CommonData;
    using ZalneVio.CommonEntitys;
    using ZalneVio.CommonLibrary;
    using ZalneVio.Entitys.ClientEntity;
    using ZalneVio.InterfaceCore.DatabaseService;
    using ZalneVio.Services;

    /// <summary>
    /// 快捷键设置
    /// </summary>
    public partial class SetKeyboardShortcutForm : ContentForm
    {
        public bool RestartApp { get; set; }

        #region 初始化设置相关方法

        /// <summary>
        /// 快捷键数据源
        /// </summary>
        private List<DataGridViewEx> _dataGrids = new List<DataGridViewEx>();

        /// <summary>
        /// 当前选择的GridView数据
        /// </summary>
        private DataGridViewEx _currentDataGridView;

        /// <summary>
        /// 当前设置的单元格
        /// </summary>
        private DataGridViewCell _currentCell;

        /// <summary>
        /// 切换表格后滚动条定位方法
        /// </summary>
        private Action _changedScrollValueAction;

        private string _remarkTipString = "直接按键盘进行设置";

        private string _remarkErrorTipString = "快捷键被占用，无效设置";

        /// <summary>
        /// 是否需要切换行
        /// </summary>
        private bool _switchRow = true;

        /// <summary>
        /// 快捷键设置构造函数
        /// </summary>
        public SetKeyboardShortcutForm()
        {
            this.InitializeComponent();

            // 初始化默认控件
            this.InitControl();

            this.InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.btnOk.TextContent = "确定";
            this.btnOk.GTextPoint = Point.Empty;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += this.SetKeyboardShortcutForm_Load;
            this.KeyUp += this.SetKeyboardShortcutForm_KeyUp;
            this.btnResetKey.Click += this.BtnResetKey_Click;
            this.btnClearKey.Click += this.BtnClearKey_Click;
            this.btnExport.Click += this.BtnExport_Click;
            this.btnImport.Click += this.BtnImport_Click;
        }

        /// <summary>
        /// 快捷键界面KeyDown速搜方法
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">KeyEvent</param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            string shortcutKeyString = string.Empty;
            switch (e.KeyCode)
            {
                case Keys.Back:
                    this._currentDataGridView.CurrentRow.Cells[2].Value = string.Empty;
                    return;

                case Keys.Escape:
                    this.Close();
                    return;

                case Keys.Tab:
                case Keys.LWin:
                case Keys.RWin:
                    return;
            }
            if (e.Control)
            {
                shortcutKeyString = "Ctrl + ";
            }
            if (e.Shift)
            {
                shortcutKeyString += "Shift + ";
            }
            if (e.Alt)
            {
                shortcutKeyString += "Alt + ";
            }
            string keyString = e.KeyCode.GetKeyToString();
            shortcutKeyString += keyString;

            if (shortcutKeyString.Equals(Keys.Return.GetKeyToString()))
            {
                if (this._currentDataGridView != null)
                {
                    // 快捷键功能区排除按键数据
                    if (this._currentDataGridView.Name.Equals(ShortcutsTypeEnum.MainFramework.ToString()))
                    {
                        this._switchRow = false;
                        this._currentCell.Value = $"{keyString} 禁止设置在通用功能区，请设置其他快捷键";
                        return;
                    }
                }
            }

            // 设置默认数据
            this.SetDefultTextAndKeyCode(shortcutKeyString);

        }

        /// <summary>
        /// 设置默认数据方法
        /// </summary>
        /// <param name="sString">设置显示的文本内容</param>
        /// <returns>是否设置成功</returns>
        private bool SetDefultTextAndKeyCode(string sString)
        {
            // 检查表格中快捷键是否被占用
            bool CheckKeyBindCollusion(DataGridViewEx grid)
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (this._currentCell != row.Cells[3] && row.Cells[2].Value.Equals(sString))
                    {
                        this._currentCell.Style = new DataGridViewCellStyle() { SelectionForeColor = Color.Red };
                        this._currentCell.Value = this._remarkErrorTipString;
                        if (Enum.TryParse(grid.Name, out ShortcutsTypeEnum _))
                        {
                            this._currentCell.Value = string.Format("{0}已占用[{1}]，设置无效", row.Cells[1].Value, row.Cells[2].Value);
                        }

                        return false;
                    }
                }

                return true;
            }

            // 主界面快捷键按键
            string[] MainControlKeys = new string[] { "End", "PageDown", "PageUp", "Home", "↑", "↓", "←", "→", "Enter" };
            this._switchRow = !MainControlKeys.Any(s => sString.EndsWith(s));

            if (this._currentDataGridView != null)
            {
                // 检查快捷键键位是否占用
                if (this._currentDataGridView.Name.Equals(ShortcutsTypeEnum.MainFramework.ToString()))
                {
                    // 通用功能区需要验证全部区域
                    foreach (DataGridViewEx item in this._dataGrids)
                    {
                        // 快捷键位是否占用
                        if (!CheckKeyBindCollusion(item))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    foreach (DataGridViewEx item in this._dataGrids)
                    {
                        // 除通用功能区和当前区域验证快捷键是否冲突
                        if (item.Name.Equals(ShortcutsTypeEnum.MainFramework.ToString()) || item.Name.Equals(this._currentDataGridView.Name))
                        {
                            // 快捷键位是否占用
                            if (!CheckKeyBindCollusion(item))
                            {
                                return false;
                            }
                        }
                    }
                }

                // 设置快捷键文本框显示数据，Key消息值过滤
                DataGridViewRow currentRow = this._currentDataGridView.CurrentRow;
                this._currentDataGridView[2, currentRow.Index].Value = sString;
                this._currentCell.Value = this._remarkTipString;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// 快捷键界面窗口KeyUp事件方法
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">KeyUp事件</param>
        private void SetKeyboardShortcutForm_KeyUp(object sender, KeyEventArgs e)
        {
            // 设置快捷键记录设置的值
            if (e.KeyCode != Keys.Back)
            {
                if (string.IsNullOrWhiteSpace(this._currentDataGridView.CurrentRow.Cells[2].Value.ToString().Replace("Ctrl + ", "").Replace("Shift + ", "").Replace("Alt + ", "")))
                {
                    this._currentDataGridView.CurrentRow.Cells[2].Value = GetShortcutsString(this._currentDataGridView.CurrentRow.Tag as KeyboardShortcutEntity);
                    this._switchRow = true;
                }
            }
        }

        #region 订单快捷方式区域

        /// <summary>
        /// 界面加载初始化方法
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">界面加载事件</param>
        private void SetKeyboardShortcutForm_Load(object sender, EventArgs e)
        {
            List<KeyboardShortcutEntity> shortcutsList = CommonKeyboards.KeyboardShortcuts.OrderBy(s => s.ModuleSort).ToList();

            // 普通界面快捷键数据设置
            void SetGridsDatas(List<KeyboardShortcutEntity> datas)
            {
                foreach (KeyboardShortcutEntity item in datas)
                {
                    // 过滤收银上的快捷方式，通用快捷方式不过滤
                    if (string.IsNullOrWhiteSpace(item.MethodLocation) || item.MethodLocation.Equals("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardEnter"))
                    {
                        continue;
                    }

                    // 快捷键访问列表显示过滤
                    if (!item.ShowConfig)
                    {
                        continue;
                    }

                    GroupBoxEx groupBoxEx = null;
                    // 普通区域
                    if (!cirContent.Controls.ContainsKey(item.ModuleName))
                    {
                        if (!Enum.TryParse(item.ModuleName, out ShortcutsTypeEnum shortcutTypeEnum))
                        {
                            shortcutTypeEnum = ShortcutsTypeEnum.None;
                        }
                        // 区域初始化，无法识别的分组归入默认区域
                        if (shortcutTypeEnum != ShortcutsTypeEnum.None ||
                            !this.cirContent.Controls.ContainsKey(ShortcutsTypeEnum.None.ToString()))
                        {
                            DescriptionAttribute descriptionAttribute = shortcutTypeEnum.GetEnumAttribute<DescriptionAttribute>();
                            groupBoxEx = new GroupBoxEx()
                            {
                                Name = shortcutTypeEnum.ToString(),
                                Font = new Font("微软雅黑", 13f),
                                GroupText = descriptionAttribute.Description,
                                ControlStyle = GroupBoxExTypeEnum.ControlBorderStyle,
                                Width = this.Width - 50,
                                SignBorderWidth = 5,
                                GroupTextStartPointX = 28,
                                BorderWidth = 1,
                                BorderColor = this.Theme.GetResToColor("theme_erppage_groupbox_border_color"),
                                SignBorderColor = this.Theme.GetResToColor("theme_erppage_groupbox_signborder_color"),
                                ForeColor = this.Theme.GetResToColor("theme_erppage_groupbox_font_color"),
                                ContentBackColor = this.Theme.GetResToColor("theme_erppage_groupbox_content_bgcolor")
                            };
                            this.cirContent.Controls.Add(groupBoxEx);

                            // 订单快捷方式Grid-开始标记
                            var startOccupyColumn = new DataGridViewTextBoxColumn()
                            {
                                HeaderText = string.Empty,
                                Name = "startOccupy",
                                ReadOnly = true,
                                Resizable = DataGridViewTriState.False,
                                SortMode = DataGridViewColumnSortMode.NotSortable,
                                Width = 10
                            };

                            // 订单快捷方式Grid-快捷键说明
                            var shortcutsStringColumn = new DataGridViewTextBoxColumn()
                            {
                                HeaderText = "快捷键说明",
                                Name = "shortcutsString",
                                ReadOnly = true,
                                Resizable = DataGridViewTriState.False,
                                SortMode = DataGridViewColumnSortMode.NotSortable,
                                Width = 100
                            };

                            // 订单快捷方式Grid-快捷键文本框
                            var shortcutsColumn = new DataGridViewTextBoxColumn()
                            {
                                HeaderText = "快捷键",
                                Name = "shortcuts",
                                ReadOnly = true,
                                Resizable = DataGridViewTriState.False,
                                SortMode = DataGridViewColumnSortMode.NotSortable,
                                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                            };

                            //订单快捷方式Grid-备注设置
                            var remarkColumn = new DataGridViewTextBoxColumn()
                            {
                                HeaderText = "",
                                Name = "remark",
                                ReadOnly = true,
                                Resizable = DataGridViewTriState.False,
                                SortMode = DataGridViewColumnSortMode.NotSortable,
                                Width = 265
                            };

                            // 订单快捷方式Grid-上移
                            var upColumn = new DataGridViewImageColumn()
                            {
                                HeaderText = "",
                                Name = "up",
                                ReadOnly = true,
                                Resizable = DataGridViewTriState.False,
                                SortMode = DataGridViewColumnSortMode.NotSortable,
                                Width = 55
                            };
                            upColumn.DefaultCellStyle = new DataGridViewCellStyle() { NullValue = null };

                            // 订单快捷方式Grid-下移
                            var downColumn = new DataGridViewImageColumn()
                            {
                                HeaderText = "",
                                Name = "down",
                                ReadOnly = true,
                                Resizable = DataGridViewTriState.False,
                                SortMode = DataGridViewColumnSortMode.NotSortable,
                                Width = 55
                            };
                            downColumn.DefaultCellStyle = new DataGridViewCellStyle() { NullValue = null };

                            // 订单快捷方式Grid-商品页面显示选项
                            var showToCashierColumn = new DataGridViewTextBoxColumn()
                            {
                                HeaderText = "商品页显示",
                                Name = "show2cashier",
                                ReadOnly = true,
                                Resizable = DataGridViewTriState.False,
                                SortMode = DataGridViewColumnSortMode.NotSortable,
                                Width = 100
                            };

                            // 订单快捷方式DataGrid表格
                            var dataGridView = new DataGridViewEx()
                            {
                                Radius = 8,
                                Height = 35,
                                Name = shortcutTypeEnum.ToString(),
                                ColumnHeadersHeight = 35
                            };
                            dataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 11, FontStyle.Bold);
                            dataGridView.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 11);
                            dataGridView.RowTemplate.Height = 30;
                            dataGridView.Width = 748;

                            dataGridView.Columns.AddRange(startOccupyColumn, shortcutsStringColumn, shortcutsColumn, remarkColumn, upColumn, downColumn, showToCashierColumn);

                            dataGridView.VisibleChanged += this.DataGrid_VisibleChanged;
                            dataGridView.GotFocus += this.DataGrid_GotFocus;
                            dataGridView.SelectionChanged += this.DataGrid_SelectionChanged;
                            dataGridView.CellClick += this.DataGrid_CellClick;
                            dataGridView.CellMouseEnter += this.DataGrid_CellMouseEnter;
                            dataGridView.CellMouseLeave += this.DataGrid_CellMouseLeave;

                            if (this._currentDataGridView == null)
                            {
                                this._currentDataGridView = dataGridView;
                            }

                            groupBoxEx.Controls.Add(dataGridView);
                            this._dataGrids.Add(dataGridView);
                        }
                        // 默认区域
                        else
                        {
                            groupBoxEx = this.cirContent.Controls[ShortcutsTypeEnum.None.ToString()] as GroupBoxEx;
                        }
                    }
                    else
                    {
                        groupBoxEx = this.cirContent.Controls[item.ModuleName] as GroupBoxEx;
                    }

                    // 普通GridView数据源
                    var gridView = groupBoxEx.Controls[0] as DataGridViewEx;
                    int rowIndex = gridView.Rows.Add();
                    gridView.Rows[rowIndex].Tag = item;
                    gridView[1, rowIndex].Value = item.ControlText;
                    gridView[2, rowIndex].Value = this.GetShortcutsString(item);
                    gridView[4, rowIndex].Tag = item.MainShowConfig;
                    this.SetRowMoveIcon(gridView.Rows[rowIndex]);
                    gridView.Height += 30;
                }
            }

            // 缓存各个页面数据，通用区域优先级最高，其他分组权重一致
            var shortcutsDic = new Dictionary<string, List<KeyboardShortcutEntity>>();
            for (int i = 0; i < shortcutsList.Count; i++)
            {
                KeyboardShortcutEntity item = shortcutsList[i];
                if (shortcutsDic.ContainsKey(item.ModuleName))
                {
                    shortcutsDic[item.ModuleName].Add(item);
                }
                else
                {
                    shortcutsDic.Add(item.ModuleName, new List<KeyboardShortcutEntity>() { item });
                }
            }

            var moduleNames = shortcutsDic.Keys.ToList();
            for (int i = 0; i < moduleNames.Count; i++)
            {
                // 按主显示、控件文本排序
                List<KeyboardShortcutEntity> datas = shortcutsDic[moduleNames[i]].OrderBy(s => s.ControlText).OrderBy(s => s.MainShowConfig).OrderBy(s => s.RowIndex).ToList();
                SetGridsDatas(datas);
            }

            GroupBoxEx lastGroupBoxEx = null;
            for (int i = 0; i < cirContent.Controls.Count; i++)
            {
                GroupBoxEx groupBoxEx = cirContent.Controls[i] as GroupBoxEx;
                if (lastGroupBoxEx == null)
                {
                    groupBoxEx.Location = new Point(15, 10);
                }
                else
                {
                    groupBoxEx.Location = new Point(15, lastGroupBoxEx.Location.Y + lastGroupBoxEx.Height + 5);
                }
                groupBoxEx.ControlAutoHeightLayoutASC(new Padding(1, 40, 0, 0), true);
                lastGroupBoxEx = groupBoxEx;
            }
        }

        /// <summary>
        /// 设置排序按钮显示
        /// </summary>
        /// <param name="row">需要设置的Row</param>
        private void SetRowMoveIcon(DataGridViewRow row)
        {
            row.Cells[4].Value = null;
            row.Cells[5].Value = null;

            if (row.Tag is KeyboardShortcutEntity item && item.MainShowConfig)
            {
                row.Cells[4].Value = this.Theme.GetResToImage("icon_move_up_normal");
                row.Cells[5].Value = this.Theme.GetResToImage("icon_move_down_normal");
            }
        }

        #region 点击排序事件

        /// <summary>
        /// 订单快捷方式点击方法
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">点击事件</param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // index过滤
            if (e.RowIndex < 0)
            {
                return;
            }

            // 按钮列过滤
            if (e.ColumnIndex != 4 && e.ColumnIndex != 5)
            {
                return;
            }

            var grid = sender as DataGridViewEx;

            // 进行交换Row-Index处理
            DataGridViewRow curRow = grid.CurrentRow;
            DataGridViewRow excRow = null;
            if (e.ColumnIndex == 4)
            {
                int prevIndex = curRow.Index - 1;
                if (prevIndex < 0)
                {
                    return;
                }

                excRow = grid.Rows[prevIndex];
            }
            else if (e.ColumnIndex == 5)
            {
                int nextIndex = curRow.Index + 1;
                if (nextIndex > grid.RowCount - 1)
                {
                    return;
                }

                excRow = grid.Rows[nextIndex];
            }

            this.ExchangeRowData(curRow, excRow);
        }

        /// <summary>
        /// 订单快捷方式Grid事件
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件详情</param>
        private void DataGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            var grid = sender as DataGridViewEx;

            if (e.RowIndex < 0)
            {
                return;
            }

            var shortcutEntity = grid.Rows[e.RowIndex].Tag as KeyboardShortcutEntity;
            // IMPORTANT:配置主显示为false的过滤显示
            if (shortcutEntity != null && !shortcutEntity.MainShowConfig)
            {
                return;
            }

            DataGridViewCell targetCell = grid[e.ColumnIndex, e.RowIndex];

            switch (e.ColumnIndex)
            {
                // 上移按钮
                case 4:
                    targetCell.Value = this.Theme.GetResToImage("icon_move_up_active");
                    break;

                // 下移按钮
                case 5:
                    targetCell.Value = this.Theme.GetResToImage("icon_move_down_active");
                    break;
            }
        }

        /// <summary>
        /// 订单快捷方式Grid事件
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件详情</param>
        private void DataGrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            var grid = sender as DataGridViewEx;
            if (e.RowIndex < 0)
            {
                return;
            }

            var shortcutEntity = grid.Rows[e.RowIndex].Tag as KeyboardShortcutEntity;
            // IMPORTANT:配置主显示为false的过滤显示
            if (shortcutEntity != null && !shortcutEntity.MainShowConfig)
            {
                return;
            }

            DataGridViewCell targetCell = grid[e.ColumnIndex, e.RowIndex];

            switch (e.ColumnIndex)
            {
                // 上移按钮
                case 4:
                    targetCell.Value = this.Theme.GetResToImage("icon_move_up_normal");
                    break;

                // 下移按钮
                case 5:
                    targetCell.Value = this.Theme.GetResToImage("icon_move_down_normal");
                    break;
            }
        }

        /// <summary>
        /// 交换表格数据
        /// </summary>
        /// <param name="curRow">当前行</param>
        /// <param name="excRow">需要交换的行</param>
        private void ExchangeRowData(DataGridViewRow curRow, DataGridViewRow excRow)
        {
            var curEntity = curRow.Tag as KeyboardShortcutEntity;
            // 过滤非主显示的排序
            if (!curEntity.MainShowConfig)
            {
                return;
            }

            var excEntity = excRow.Tag as KeyboardShortcutEntity;
            // 过滤非主显示的排序
            if (!excEntity.MainShowConfig)
            {
                return;
            }

            // 目标行数据交换
            excRow.Tag = curEntity;
            excRow.Cells[1].Value = curEntity.ControlText;
            excRow.Cells[2].Value = this.GetShortcutsString(curEntity);
            excRow.Cells[4].Tag = curEntity.MainShowConfig;

            // 当前行数据交换
            curRow.Tag = excEntity;
            curRow.Cells[1].Value = excEntity.ControlText;
            curRow.Cells[2].Value = this.GetShortcutsString(excEntity);
            curRow.Cells[4].Tag = excEntity.MainShowConfig;

            this._switchRow = false;
            this._currentCell = excRow.Cells[3];
            this._currentDataGridView.CurrentCell = excRow.Cells[3];
            excRow.Cells[3].Value = this._remarkTipString;
            curRow.Cells[3].Value = string.Empty;

            CheckBox preCheckBox = null;
            CheckBox excCheckBox = null;
            for (int i = 0; i < this._currentDataGridView.Controls.Count; i++)
            {
                var c = this._currentDataGridView.Controls[i] as CheckBox;
                if (c != null)
                {
                    if (c.Tag == curEntity)
                    {
                        preCheckBox = c;
                    }
                    else if (c.Tag == excEntity)
                    {
                        excCheckBox = c;
                    }
                }
            }

            // 选中框进行交换
            Point temp = preCheckBox.Location;
            preCheckBox.Location = excCheckBox.Location;
            excCheckBox.Location = temp;
        }

        #endregion

        #region 获得\失去焦点

        /// <summary>
        /// 显示区域获得焦点
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">方法</param>
        private void DataGrid_GotFocus(object sender, EventArgs e)
        {
            var grid = sender as DataGridViewEx;
            if (this._currentDataGridView != grid)
            {
                this._currentDataGridView.CurrentRow.Selected = false;
                this._currentDataGridView = grid;

                this._changedScrollValueAction = new Action(() =>
                {
                    _ = this.cirContent.VerticalScroll.Value;
                    int rowBottom = this._currentDataGridView.ColumnHeadersHeight + (this._currentDataGridView.CurrentRow.Index + 1) * 30;
                    int actualY = this.cirContent.PointToClient(this._currentDataGridView.PointToScreen(new Point(0, rowBottom))).Y;
                    if (actualY > this.cirContent.Height)
                    {
                        this.cirContent.VerticalScroll.Value = Math.Min(this.cirContent.VerticalScroll.Maximum, this.cirContent.VerticalScroll.Value + (actualY - this.cirContent.Height));
                    }
                });
            }
        }

        /// <summary>
        /// 选择内容发生变化
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">详情信息</param>
        private void DataGrid_SelectionChanged(object sender, EventArgs e)
        {
            var grid = sender as DataGridViewEx;
            if (this._currentDataGridView == grid)
            {
                this._changedScrollValueAction?.Invoke();
                this._changedScrollValueAction = null;
            }
            else
            {
                grid.CurrentRow.Selected = false;
                return;
            }

            DataGridViewCell tempCell = this._currentCell;

            // IMPORTANT:不需要切换行的时候再切换回去
            if (!this._switchRow)
            {
                if (tempCell != null)
                {
                    grid.CurrentCell = tempCell;
                }
                this._switchRow = true;
                return;
            }

            if (grid.CurrentRow.Index != -1 && grid.Rows.Count > 0)
            {
                DataGridViewCell currentCell = grid[3, grid.CurrentRow.Index];
                currentCell.Value = this._remarkTipString;

                // 替换选择颜色
                if (tempCell != null && tempCell != currentCell)
                {
                    tempCell.Style = new DataGridViewCellStyle() { SelectionForeColor = grid.ForeColor };
                    tempCell.Value = string.Empty;
                }

                this._currentCell = currentCell;
            }
        }

        /// <summary>
        /// 订单快捷方式DataGrid显示发生变化
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">具体内容</param>
        private void DataGrid_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                return;
            }

            var grid = sender as DataGridViewEx;
            foreach (DataGridViewRow item in grid.Rows)
            {
                var shortcutEntity = item.Tag as KeyboardShortcutEntity;
                if (shortcutEntity.MainShowConfig)
                {
                    int actualY = grid.Location.Y + item.Index * 30 + 3;
                    var checkBox = new CheckBox()
                    {
                        AutoSize = false,
                        Size = new Size(13, 13),
                        Checked = shortcutEntity.MainShow,
                        Location = new Point(grid.Width - 63, actualY),
                        Tag = shortcutEntity
                    };
                    grid.Controls.Add(checkBox);
                }
            }
        }

        #endregion

        #endregion

        #region 按钮快捷方式-重置\清楚\快捷键导出导入

        /// <summary>
        /// 重置快捷键按钮方法
        /// </summary>
        /// <param name="sender">重置快捷键按钮</param>
        /// <param name="e">鼠标点击事件</param>
        private void BtnResetKey_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewEx item in this._dataGrids)
            {
                foreach (DataGridViewRow row in item.Rows)
                {
                    var shortcutEntity = row.Tag as KeyboardShortcutEntity;
                    row.Cells[2].Value = string.Empty;
                    // 剔除部分按键功能的重置，后续如果需要重置-进行开放
                    if (!this.DebarResetControlKeyboard(shortcutEntity.MethodLocation))
                    {
                        row.Cells[2].Value = GetShortcutsDefaultString(shortcutEntity);
                    }

                    // 设置RowIndex还原
                    shortcutEntity.RowIndex = int.MaxValue;
                }
                foreach (object i in item.Controls)
                {
                    if (i is CheckBox c)
                    {
                        c.Checked = false;
                    }
                }
            }
            _currentCell.Value = _remarkTipString;
            MessageBoxEx.ShowCommonTip(this, "重置完成，保存生效");
        }

        /// <summary>
        /// 清除快捷键按钮方法
        /// </summary>
        /// <param name="sender">清除快捷键按钮</param>
        /// <param name="e">鼠标点击事件</param>
        private void BtnClearKey_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewEx item in this._dataGrids)
            {
                foreach (DataGridViewRow row in item.Rows)
                {
                    var shortcutEntity = row.Tag as KeyboardShortcutEntity;
                    row.Cells[2].Value = string.Empty;

                    // 设置RowIndex还原
                    shortcutEntity.RowIndex = int.MaxValue;
                }
                foreach (object i in item.Controls)
                {
                    if (i is CheckBox c)
                    {
                        c.Checked = false;
                    }
                }
            }
            this._currentCell.Value = this._remarkTipString;
            MessageBoxEx.ShowCommonTip(this, "清除完成，保存生效");
        }

        /// <summary>
        /// 导出按钮方法
        /// </summary>
        /// <param name="sender">导出按钮</param>
        /// <param name="e">鼠标点击事件</param>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            var saveFile = new SaveFileDialog();
            saveFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            saveFile.Filter = "快捷键数据(*.json)|*.json;";
            if (saveFile.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string fileName = saveFile.FileName;

            List<KeyboardShortcutEntity> datasource = IocService.DBOperaion<IKeyboardBLL, List<KeyboardShortcutEntity>>(DatabaseOperationEnum.GetAllKeyboardShorts);
            string shortcutsJson = datasource.TryToJson();

            // 数据写入
            System.IO.File.WriteAllText(fileName, shortcutsJson);

            if (MessageBoxEx.ShowQuestion("快捷键导出成功，点击确定打开导出目录", "导出目录：" + fileName))
            {
                System.Diagnostics.Process.Start("explorer", $"/select,\"" + fileName + "\"");
            }
        }

        /// <summary>
        /// 导入按钮方法
        /// </summary>
        /// <param name="sender">导入按钮</param>
        /// <param name="e">鼠标点击事件</param>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            var openFile = new OpenFileDialog();
            openFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            openFile.Filter = "快捷键数据(*.json)|*.json;";
            if (openFile.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string data = System.IO.File.ReadAllText(openFile.FileName);
            List<KeyboardShortcutEntity> keyboardShortList = data.JsonToEntity<List<KeyboardShortcutEntity>>();

            // 查看是否存在数据
            if (keyboardShortList.Count > 0)
            {
                List<UserInfoEntity> users = IocService.DBOperaion<IUserInfoBLL, List<UserInfoEntity>>(DatabaseOperationEnum.SelectList);
                long userId = (users.Find(u => u.UserName.Equals("admin")) ?? users.FirstOrDefault()).Id;
                foreach (KeyboardShortcutEntity item in keyboardShortList)
                {
                    item.UserId = userId;
                }
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    IocService.DBOperaion<IKeyboardBLL>(DatabaseOperationEnum.KeyboardShortsExport, keyboardShortList);
                });

                // 对基础列表数据赋值
                foreach (var item in CommonKeyboards.KeyboardShortcuts)
                {
                    KeyboardShortcutEntity entity = keyboardShortList.Find(k => k.MethodLocation == item.MethodLocation);
                    if (entity != null)
                    {
                        item.Copy(entity);
                    }
                }
                MessageBoxEx.ShowMessage("导入成功", "如果未更新快捷方式，请重启收银程序后查看是否正确");
                this.DialogResultOKClose();
            }
        }

        /// <summary>
        /// 拦截设置按键方法
        /// </summary>
        /// <param name="methodLocation">方法名称</param>
        /// <returns>拦截成功</returns>
        private bool DebarResetControlKeyboard(string methodLocation)
        {
            return methodLocation.Equals("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardProductAdd") || methodLocation.Equals("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardProductRemove");
        }

        #endregion

        #region 界面设计

        private IContainer components;

        private CommonPanel btnClearKey;

        private CommonPanel btnResetKey;

        private CommonPanel btnImport;

        private CommonPanel btnExport;

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitializeComponent()
        {
            this.btnResetKey = new CommonPanel();
            this.btnClearKey = new CommonPanel();
            this.btnImport = new CommonPanel();
            this.btnExport = new CommonPanel();
            this.cirDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "快捷键设置";
            this.cirTop.GTextPoint = new Point(327, 18);
            this.cirTop.Location = new Point(4, 4);
            this.cirTop.Size = new Size(800, 75);
            this.cirTop.TextContent = "快捷键设置";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnImport);
            this.cirDown.Controls.Add(this.btnExport);
            this.cirDown.Controls.Add(this.btnClearKey);
            this.cirDown.Controls.Add(this.btnResetKey);
            this.cirDown.Location = new Point(0, 525);
            this.cirDown.Size = new Size(800, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnExport, 0);
            this.cirDown.Controls.SetChildIndex(this.btnImport, 0);
            this.cirDown.Controls.SetChildIndex(this.btnResetKey, 0);
            this.cirDown.Controls.SetChildIndex(this.btnClearKey, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new Point(4, 79);
            this.topSplitControl.Size = new Size(800, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new Point(0, 517);
            this.downSplitControl.Size = new Size(800, 8);
            // 
            // cirContent
            // 
            this.cirContent.AutoScroll = true;
            this.cirContent.Location = new Point(4, 87);
            this.cirContent.Size = new Size(800, 434);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.FromArgb(252, 141, 59);
            this.btnOk.GTextPoint = new Point(6, 10);
            this.btnOk.Location = new Point(390, 18);
            this.btnOk.Size = new Size(110, 45);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(124, 137, 159);
            this.btnCancel.GTextPoint = new Point(15, 10);
            this.btnCancel.Location = new Point(264, 18);
            this.btnCancel.Size = new Size(110, 45);
            // 
            // btnResetKey
            // 
            this.btnResetKey.ActiveBackColor = Color.Empty;
            this.btnResetKey.ActiveBorderColor = Color.Empty;
            this.btnResetKey.ActiveForeColor = Color.Empty;
            this.btnResetKey.AllConetnt = "重置";
            this.btnResetKey.AutoGTextPoint = true;
            this.btnResetKey.AutoLayout = true;
            this.btnResetKey.AutoLayoutSpace = 20;
            this.btnResetKey.BackColor = Color.FromArgb(108, 152, 200);
            this.btnResetKey.BorderColor = Color.Empty;
            this.btnResetKey.BorderWidth = 0;
            this.btnResetKey.Font = new Font("微软雅黑", 13f);
            this.btnResetKey.ForeColor = Color.White;
            this.btnResetKey.GTextPoint = new Point(34, 10);
            this.btnResetKey.Icon = null;
            this.btnResetKey.IconDrawType = IconDrawTypeEnum.None;
            this.btnResetKey.IconPoint = new Point(0, 0);
            this.btnResetKey.Location = new Point(12, 18);
            this.btnResetKey.MouseEnterBackColorChange = true;
            this.btnResetKey.MouseEnterCursorChnange = true;
            this.btnResetKey.Name = "btnResetKey";
            this.btnResetKey.OtherText = null;
            this.btnResetKey.OtherTextColor = Color.Empty;
            this.btnResetKey.Radius = 14;
            this.btnResetKey.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnResetKey.Size = new Size(110, 45);
            this.btnResetKey.TabIndex = 4;
            this.btnResetKey.TextContent = "重置";
            this.btnResetKey.UseDefaultStyle = false;
            // 
            // btnClearKey
            // 
            this.btnClearKey.ActiveBackColor = Color.Empty;
            this.btnClearKey.ActiveBorderColor = Color.Empty;
            this.btnClearKey.ActiveForeColor = Color.Empty;
            this.btnClearKey.AllConetnt = "清除";
            this.btnClearKey.AutoGTextPoint = true;
            this.btnClearKey.AutoLayout = true;
            this.btnClearKey.AutoLayoutSpace = 20;
            this.btnClearKey.BackColor = Color.FromArgb(112, 152, 241);
            this.btnClearKey.BorderColor = Color.Empty;
            this.btnClearKey.BorderWidth = 0;
            this.btnClearKey.Font = new Font("微软雅黑", 13f);
            this.btnClearKey.ForeColor = Color.White;
            this.btnClearKey.GTextPoint = new Point(34, 10);
            this.btnClearKey.Icon = null;
            this.btnClearKey.IconDrawType = IconDrawTypeEnum.None;
            this.btnClearKey.IconPoint = new Point(0, 0);
            this.btnClearKey.Location = new Point(642, 18);
            this.btnClearKey.MouseEnterBackColorChange = true;
            this.btnClearKey.MouseEnterCursorChnange = true;
            this.btnClearKey.Name = "btnClearKey";
            this.btnClearKey.OtherText = null;
            this.btnClearKey.OtherTextColor = Color.Empty;
            this.btnClearKey.Radius = 14;
            this.btnClearKey.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnClearKey.Size = new Size(110, 45);
            this.btnClearKey.TabIndex = 5;
            this.btnClearKey.TextContent = "清除";
            this.btnClearKey.UseDefaultStyle = false;
            // 
            // btnImport
            // 
            this.btnImport.ActiveBackColor = Color.Empty;
            this.btnImport.ActiveBorderColor = Color.Empty;
            this.btnImport.ActiveForeColor = Color.Empty;
            this.btnImport.AllConetnt = "导入快捷键";
            this.btnImport.AutoGTextPoint = true;
            this.btnImport.AutoLayout = true;
            this.btnImport.AutoLayoutSpace = 20;
            this.btnImport.BackColor = Color.FromArgb(112, 152, 241);
            this.btnImport.BorderColor = Color.Empty;
            this.btnImport.BorderWidth = 0;
            this.btnImport.Font = new Font("微软雅黑", 13f);
            this.btnImport.ForeColor = Color.White;
            this.btnImport.GTextPoint = new Point(7, 10);
            this.btnImport.Icon = null;
            this.btnImport.IconDrawType = IconDrawTypeEnum.None;
            this.btnImport.IconPoint = new Point(0, 0);
            this.btnImport.Location = new Point(516, 18);
            this.btnImport.MouseEnterBackColorChange = true;
            this.btnImport.MouseEnterCursorChnange = true;
            this.btnImport.Name = "btnImport";
            this.btnImport.OtherText = null;
            this.btnImport.OtherTextColor = Color.Empty;
            this.btnImport.Radius = 14;
            this.btnImport.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnImport.Size = new Size(110, 45);
            this.btnImport.TabIndex = 7;
            this.btnImport.TextContent = "导入快捷键";
            this.btnImport.UseDefaultStyle = false;
            // 
            // btnExport
            // 
            this.btnExport.ActiveBackColor = Color.Empty;
            this.btnExport.ActiveBorderColor = Color.Empty;
            this.btnExport.ActiveForeColor = Color.Empty;
            this.btnExport.AllConetnt = "导出快捷键";
            this.btnExport.AutoGTextPoint = true;
            this.btnExport.AutoLayout = true;
            this.btnExport.AutoLayoutSpace = 20;
            this.btnExport.BackColor = Color.FromArgb(108, 152, 200);
            this.btnExport.BorderColor = Color.Empty;
            this.btnExport.BorderWidth = 0;
            this.btnExport.Font = new Font("微软雅黑", 13f);
            this.btnExport.ForeColor = Color.White;
            this.btnExport.GTextPoint = new Point(7, 10);
            this.btnExport.Icon = null;
            this.btnExport.IconDrawType = IconDrawTypeEnum.None;
            this.btnExport.IconPoint = new Point(0, 0);
            this.btnExport.Location = new Point(138, 18);
            this.btnExport.MouseEnterBackColorChange = true;
            this.btnExport.MouseEnterCursorChnange = true;
            this.btnExport.Name = "btnExport";
            this.btnExport.OtherText = null;
            this.btnExport.OtherTextColor = Color.Empty;
            this.btnExport.Radius = 14;
            this.btnExport.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnExport.Size = new Size(110, 45);
            this.btnExport.TabIndex = 6;
            this.btnExport.TextContent = "导出快捷键";
            this.btnExport.UseDefaultStyle = false;
            // 
            // SetKeyboardShortcutForm
            // 
            this.ClientSize = new Size(800, 600);
            this.Location = new Point(0, 0);
            this.Name = "SetKeyboardShortcutForm";
            this.Text = "SetKeyboardShortcutForm";
            this.cirDown.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
