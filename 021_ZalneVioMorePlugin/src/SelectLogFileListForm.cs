/*
 * Lists the application's log folders, plus the debug log path, in a paged grid with check marks,
 * and returns the checked paths in LogPaths. Load builds the full list and preselects up to six.
 * The paging handler fills rows from that list, and cell clicks keep the check column and LogPaths
 * in step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 选择查看日志文件窗体
    /// </summary>
    public partial class SelectLogFileListForm : PageContentForm
    {
        /// <summary>
        /// 所有的日志文件路径
        /// </summary>
        List<string> _allLogFiles = new List<string>();
        /// <summary>
        /// Read by the caller after OK; holds full paths, the same strings kept in each row's Tag.
        /// </summary>
        public List<string> LogPaths = new List<string>();
        public SelectLogFileListForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            this.DataGrid = dataGrid;
            this.dataGrid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void InitEvent()
        {
            this.Load += SelectLogFileListForm_Load;
            this.dataGrid.CellClick += DataGrid_CellClick;
        }

        private void SelectLogFileListForm_Load(object sender, EventArgs e)
        {
            string logFileFolder =Path.Combine(GlobalField.AppPath, "Logs");
            // Directory.GetDirectories throws if the Logs folder is missing. Paths are sorted in
            // descending string order, then the debug log path is put first.
            _allLogFiles = Directory.GetDirectories(logFileFolder).OrderByDescending(f => f).ToList();
            _allLogFiles.Insert(0, GlobalField.CalmebexDebugLogPath);
            LogPaths = _allLogFiles.GetRange(0,_allLogFiles.Count);
            // Example: 10 folders plus the debug path give 11 entries, and the first 6 start
            // checked. GetRange returns a new list, so editing LogPaths leaves _allLogFiles
            // untouched.
            if (_allLogFiles.Count>6)
            {
                LogPaths = _allLogFiles.GetRange(0, 6);
            }
            this.dataGrid.DataCountTotal = _allLogFiles.Count;
            SetGridDatas();
        }
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // Rows come from the requested window of _allLogFiles. The date column shows the text
            // after the last backslash, or the whole path if there is none.
            foreach (var dir in _allLogFiles.GetRange(e.StartIndex, e.Count))
            {
                int rowIndex = this.dataGrid.Rows.Add();
                this.dataGrid.Rows[rowIndex].Tag = dir;
                this.dataGrid[0, rowIndex].Value = LogPaths.Find(f => f.Equals(dir)) != null;
                this.dataGrid[1, rowIndex].Value = dir.Substring(dir.LastIndexOf('\\') + 1);
                this.dataGrid[2, rowIndex].Value = dir;
            }
        }


        /// <summary>
		/// 表格单元格单击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header. The check column is read-only, so a click on any cell of
            // a row toggles that row's path here.
            if (e.RowIndex != -1)
            {
                if ((bool)this.dataGrid[0, e.RowIndex].Value)
                {
                    this.dataGrid[0, e.RowIndex].Value = false;
                    LogPaths.Remove(this.dataGrid.CurrentRow.Tag.ToString());
                }
                else
                {
                    this.dataGrid[0, e.RowIndex].Value = true;
                    LogPaths.Add(this.dataGrid.CurrentRow.Tag.ToString());
                }
            }
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (LogPaths.Count<=0)
            {
                MessageBoxEx.ShowCommonTip(this, "最少选中一个日志文件");
                return;
            }
            base.BtnOk_Click(sender, e);

        }
    }
}
