/*
 * Shows one log type's debug entries within a time window (today by default) and at or above a
 * minimum elapsed time, one page at a time. QueryLogs fetches the total count and resets to page
 * 1. LoadPage then asks DebugLogBll for only the current page's rows, reading the filters from the
 * controls each time. The page buttons and the PageUp/PageDown keys move CurrentPage and call
 * LoadPage. Each row's Tag keeps its DebugLogEntity, so a double-click can open it in
 * DebugLogInfoForm.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.MorePlugin.Forms;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 请求统计：当天本地数据操作、网络请求、AI服务的调试日志及耗时，双击查看详情
    /// </summary>
    public class TimeConsumingStatisticsUserControl : BaseBusinessUserControl
    {
        /// <summary>
        /// The combo items are added in this order and LogType maps the selected index back into
        /// this array, so the two must stay aligned.
        /// </summary>
        private static readonly DebugLogTypeEnum[] _logTypes = { DebugLogTypeEnum.Network, DebugLogTypeEnum.DataBase, DebugLogTypeEnum.AIDrive };

        private InputTitleComboBox cmbLogType;
        private InputTitleErrorTextBox txtElapsedTime;
        private CommonPanel btnQuery;
        private DataGridViewEx dataGrid;
        private SmallDirectionButton btnPageUp;
        private SmallDirectionButton btnPageDown;

        /// <summary>
        /// 查询开始时间（默认当天零点）
        /// </summary>
        public DateTime StartDateTime { get; set; } = DateTime.Today;

        /// <summary>
        /// 查询结束时间（不含；默认明天零点）
        /// </summary>
        public DateTime EndDateTime { get; set; } = DateTime.Today.AddDays(1);

        public TimeConsumingStatisticsUserControl()
        {
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            cirTop.TextContent = "请求统计";
            cmbLogType = new InputTitleComboBox() { Name = "cmbLogType", Location = new Point(20, 10), Size = new Size(300, 40), TextContent = "日志类型" };
            foreach (var logType in _logTypes)
            {
                cmbLogType.ComboBox.Items.Add(logType.GetEnumAttribute<DescriptionAttribute>().Description);
            }
            // Selects the first type so that LogType has a valid value before the first query.
            cmbLogType.ComboBox.SelectedIndex = 0;
            txtElapsedTime = new InputTitleErrorTextBox() { Name = "txtElapsedTime", Location = new Point(340, 10), Size = new Size(300, 40), TextContent = "耗时(毫秒)≥" };
            // Starts at 0, which means no elapsed-time filter on the first query.
            txtElapsedTime.Content = "0";
            btnQuery = new CommonPanel() { Name = "btnQuery", Location = new Point(660, 10), Size = new Size(120, 40), TextContent = "查    询", Radius = 14, BorderWidth = 1 };
            btnQuery.Font = new Font("微软雅黑", 12F);
            btnQuery.MouseEnterBackColorChange = true;

            dataGrid = new DataGridViewEx();
            ((ISupportInitialize)dataGrid).BeginInit();
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.AllowUserToResizeRows = false;
            dataGrid.BorderStyle = BorderStyle.None;
            dataGrid.ColumnHeadersHeight = 45;
            dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGrid.Location = new Point(0, 60);
            dataGrid.Size = new Size(cirContent.Width, cirContent.Height - 60);
            dataGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGrid.MultiSelect = false;
            dataGrid.Name = "dataGrid";
            dataGrid.ReadOnly = true;
            dataGrid.RowHeadersVisible = false;
            dataGrid.RowTemplate.Height = 40;
            dataGrid.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 11F);
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "时间", FillWeight = 60, SortMode = DataGridViewColumnSortMode.NotSortable });
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "内容", FillWeight = 180, SortMode = DataGridViewColumnSortMode.NotSortable });
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "耗时(毫秒)", FillWeight = 40, SortMode = DataGridViewColumnSortMode.NotSortable });
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "状态", FillWeight = 30, SortMode = DataGridViewColumnSortMode.NotSortable });
            ((ISupportInitialize)dataGrid).EndInit();
            // The page size is how many rows fit under the header; for example, a 500-pixel grid
            // gives (500 − 45) / 40 = 11. It is worked out once here, so later resizing does not
            // change it. Math.Max keeps it at least 1 when the grid is very small.
            dataGrid.PageCount = Math.Max(1, (dataGrid.Height - dataGrid.ColumnHeadersHeight) / dataGrid.RowTemplate.Height);

            cirContent.Controls.Add(cmbLogType);
            cirContent.Controls.Add(txtElapsedTime);
            cirContent.Controls.Add(btnQuery);
            cirContent.Controls.Add(dataGrid);

            btnPageUp = new SmallDirectionButton() { Name = "btnPageUp", Size = new Size(95, 45), Location = new Point(20, 16), DirectionType = SmallDirectionTypeEnum.Left };
            btnPageDown = new SmallDirectionButton() { Name = "btnPageDown", Size = new Size(95, 45), Location = new Point(125, 16), DirectionType = SmallDirectionTypeEnum.Right };
            cirDown.Controls.Add(btnPageUp);
            cirDown.Controls.Add(btnPageDown);
        }

        private void InitEvent()
        {
            // The first query runs on Load rather than in the constructor, so StartDateTime and
            // EndDateTime set after construction still apply.
            Load += (sender, e) =>
            {
                cmbLogType.RefreshControlLayout();
                txtElapsedTime.RefreshControlLayout();
                QueryLogs();
            };
            btnQuery.Click += (sender, e) => QueryLogs();
            btnPageUp.Click += BtnPageUp_Click;
            btnPageDown.Click += BtnPageDown_Click;
            dataGrid.CellDoubleClick += DataGrid_CellDoubleClick;
        }

        /// <summary>
        /// 当前筛选的日志类型
        /// </summary>
        public DebugLogTypeEnum LogType
        {
            // A selected index of −1 (nothing selected) falls back to the first log type instead
            // of throwing.
            get { return _logTypes[Math.Max(0, cmbLogType.ComboBox.SelectedIndex)]; }
            // A value that is not in _logTypes gives index −1, which clears the selection; the
            // getter then reports the first type.
            set { cmbLogType.ComboBox.SelectedIndex = Array.IndexOf(_logTypes, value); }
        }

        /// <summary>
        /// 最小耗时（毫秒），输入不是数字时为 0
        /// </summary>
        public long MinElapsedTime
        {
            // Text that is not a number, or a value of zero or less, all count as 0, meaning no
            // filter.
            get { return long.TryParse(txtElapsedTime.Content, out long ms) && ms > 0 ? ms : 0; }
            set { txtElapsedTime.Content = value.ToString(); }
        }

        /// <summary>
        /// 按条件从第一页重新查询
        /// </summary>
        public void QueryLogs()
        {
            // The count must be set before LoadPage, because LoadPage compares it with the page's
            // start index.
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = IocService.DebugLogBll.GetDebugLogDatasCount(StartDateTime, EndDateTime, LogType, MinElapsedTime);
            LoadPage();
        }

        private void LoadPage()
        {
            dataGrid.Rows.Clear();
            // For example, page 3 with 11 rows per page starts at item 22.
            int startIndex = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            // When the start is past the total, the grid is left empty and no data query is made.
            if (dataGrid.DataCountTotal <= startIndex)
            {
                return;
            }
            List<DebugLogEntity> logs = IocService.DebugLogBll.GetDebugLogDatas(StartDateTime, EndDateTime, LogType, MinElapsedTime, startIndex, dataGrid.PageCount);
            foreach (var log in logs)
            {
                int index = dataGrid.Rows.Add();
                // The entity is kept on the row so that the double-click handler can open it.
                dataGrid.Rows[index].Tag = log;
                dataGrid[0, index].Value = log.CreateDatetime;
                dataGrid[1, index].Value = log.Content;
                dataGrid[2, index].Value = log.ElapsedTime;
                dataGrid[3, index].Value = log.IsRequestCompleted ? "完成" : "未完成";
                // A row with any error text is shown in red, whether or not the request completed.
                if (!string.IsNullOrEmpty(log.ErrorContent))
                {
                    dataGrid.Rows[index].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
        }

        private void BtnPageUp_Click(object sender, EventArgs e)
        {
            // Page 1 is the lowest page; below that only a tip is shown.
            if (dataGrid.CurrentPage - 1 > 0)
            {
                dataGrid.CurrentPage--;
                LoadPage();
                return;
            }
            MessageBoxEx.ShowComonTipDisposedHideTip(this, "已经第一页");
        }

        private void BtnPageDown_Click(object sender, EventArgs e)
        {
            // Moving past PageTotal is refused with a tip instead.
            if (dataGrid.CurrentPage + 1 <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage++;
                LoadPage();
                return;
            }
            MessageBoxEx.ShowComonTipDisposedHideTip(this, "已经最后一页");
        }

        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click (row −1), or a row without a DebugLogEntity, is ignored.
            if (e.RowIndex < 0 || !(dataGrid.Rows[e.RowIndex].Tag is DebugLogEntity log))
            {
                return;
            }
            var form = new DebugLogInfoForm() { LogData = log };
            form.ShowDialog();
        }

        public override bool ExecuteKeyboardsMethod(KeyEventArgs key)
        {
            switch (key.KeyCode)
            {
                case Keys.PageUp:
                    // The handlers ignore their arguments, so passing null is fine; returning true
                    // tells the caller that the key was handled.
                    BtnPageUp_Click(null, null);
                    return true;
                case Keys.PageDown:
                    BtnPageDown_Click(null, null);
                    return true;
                case Keys.Enter:
                    QueryLogs();
                    return true;
                default:
                    return base.ExecuteKeyboardsMethod(key);
            }
        }
    }
}
