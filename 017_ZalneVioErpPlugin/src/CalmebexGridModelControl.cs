/*
 * Shows a paged, filterable bill list and routes row actions to events, detail dialogs or
 * deletion. Every filter input (Enter in the date boxes or bill-number box, a completed date pick,
 * the number box's own input event, the search button) goes through InitDatas2Grid, which resets
 * to page 1 and calls SetDatas2Grid. The paging handlers move dataGrid.CurrentPage first and then
 * call SetDatas2Grid. The grid's CurrentPage, PageTotal and DataCountTotal are the state shared by
 * paging, loading and deletion. Clicks in the "operation" and "operation1" columns open the
 * detail, raise the update event or delete the bill.
 */
using ZalneVio.Controls;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public partial class CalmebexGridModelControl : ZalneVio.ErpPlugin.BaseCalmebexBusinessControl
    {


        /// <summary>
        /// Raised by the add button after ExitBusiness runs, with this control as sender.
        /// </summary>
        public event EventHandler ListAddDataEvent;
        /// <summary>
        /// Raised with the clicked row's Tag as sender and null arguments, so subscribers get the
        /// row object by casting sender rather than from the event args.
        /// </summary>
        public event EventHandler ListUpdateDataEvent;

        public CalmebexGridModelControl()
        {
            // Must run before InitControl and InitEvent, because both use controls that it
            // creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        private void InitControl()
        {
            txtBillNumber.ContentTextBox.DefaultText = "请输入单据编号";
        }

        private void InitEvent()
        {
            // The first data load happens on Load, not in the constructor.
            Load += CalmebexGridModelControl_Load;
            //日期区间
            startEndDate.StartTextBox.KeyDown += (object sender, KeyEventArgs e) => 
            {
                // Enter in either date box reloads from page 1 with the current filters.
                if (e.KeyCode == Keys.Return)
                {
                    InitDatas2Grid();
                }
            };
            startEndDate.EndTextBox.KeyDown += (object sender, KeyEventArgs e) => 
            {
                if (e.KeyCode == Keys.Return)
                {
                    InitDatas2Grid();
                }
            };
            // Choosing a date in the picker reloads the same way as pressing Enter.
            startEndDate.SelectDateTimeCompleted += (object sender, EventArgs e) =>
            {
                InitDatas2Grid();
            };
            //单据编号
            txtBillNumber.EnterInputContent += (object sender, EventArgs e) =>
            {
                InitDatas2Grid();
            };
            txtBillNumber.ContentTextBox.KeyDown += (object sender, KeyEventArgs e) => 
            {
                if (e.KeyCode == Keys.Return)
                {
                    InitDatas2Grid();
                }
            };
            //查询按钮
            btnSearch.Click += (object sender, EventArgs e) => 
            {
                InitDatas2Grid();
            };
            //新增
            btnAdd.Click += BtnAdd_Click;
            //dataGrid
            dataGrid.CellMouseEnter += DataGrid_CellMouseEnter;
            dataGrid.CellClick += DataGrid_CellClick;
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            dataGrid.CellMouseLeave += DataGrid_CellMouseLeave;
            //进入上一页
            pageButton.PageUp += PageButton_PageUp;
            //进入下一页
            pageButton.PageDown += PageButton_PageDown;
            // The grid's own page actions reuse the pager handlers. When the grid is the sender,
            // PageUp also moves the current cell to the last row.
            dataGrid.PageUpAction = PageButton_PageUp;
            dataGrid.PageDownAction = PageButton_PageDown;
            //跳到指定页
            pageButton.PageJump += PageButton_PageJump;
        }

        protected virtual void CalmebexGridModelControl_Load(object sender, EventArgs e)
        {
            // Data is loaded before the loop, so the columns present after the first load are made
            // read-only and unsortable whatever the designer set.
            InitDatas2Grid();
            for (int index = 0; index < dataGrid.ColumnCount; index++)
            {
                var column = dataGrid.Columns[index];
                column.ReadOnly = true;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;

            }
        }


        protected virtual void BtnAdd_Click(object sender, EventArgs e)
        {
            // The add event fires only after ExitBusiness has returned.
            ExitBusiness();
            ListAddDataEvent?.Invoke(this, e);
        }

        protected virtual void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with RowIndex -1 and are ignored; so are empty cells.
            if (e.RowIndex < 0)
            {
                return;
            }

            var cellValue = dataGrid[e.ColumnIndex, e.RowIndex].Value;
            if (cellValue == null)
            {
                return;
            }
            var columnName = dataGrid.Columns[e.ColumnIndex].Name;
            // In "operation" a cell holding the view text opens the detail dialog; any other
            // non-null text raises the update event for the current row.
            if (columnName == "operation")
            {
                if (cellValue.ToString().Equals("查看"))
                {
                    // Passes the default request enum and id 0 into the virtual ShowBillDetail;
                    // overrides of either method decide what is actually requested.
                    ShowBillDetail<CalmebexGridModelDetailForm, object>(default(NetworkRequestEnum), 0);
                    return;
                }
                // The row's Tag is read before ExitBusiness runs and is then handed to the update
                // event as sender.
                var currentRow = dataGrid.CurrentRow.Tag;
                ExitBusiness();
                ListUpdateDataEvent?.Invoke(currentRow, null);
            }
            else if (columnName == "operation1")
            {
                // "operation1" is the delete column; DeleteBill runs only when the question dialog
                // is confirmed.
                if (MessageBoxEx.ShowQuestion("确定删除当前单据信息?", ""))
                {
                    DeleteBill(default(NetworkRequestEnum), 0);
                }
            }
        }
        protected virtual void DataGrid_CellMouseEnter(object sender,DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            var operationString = dataGrid.Columns[e.ColumnIndex].Name;
            if (operationString == "operation" || operationString == "operation1")
            {
                if (dataGrid[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    // Only non-null operation cells are highlighted; DataGrid_CellMouseLeave
                    // restores their colour.
                    dataGrid[e.ColumnIndex, e.RowIndex].Style.ForeColor = Theme.GetResToColor("theme_highlighted_color");
                    dataGrid[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Theme.GetResToColor("theme_highlighted_color");
                }
            }
        }

        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Tab inside the grid sends focus to the bill-number box, and Handled stops the grid's
            // default tab handling.
            if (e.KeyChar == '\t')
            {
                txtBillNumber.ContentTextBox.Focus();
                e.Handled = true;
            }
        }

        protected virtual void DataGrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            var operationString = dataGrid.Columns[e.ColumnIndex].Name;
            if (operationString == "operation" || operationString == "operation1")
            {
                if (dataGrid[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    Color fontColor = Theme.GetResToColor("theme_common_datagridview_content_font_color");
                    // The delete column returns to red and the other operation column to the
                    // theme's content colour, matching their look before hover.
                    if (operationString == "operation1")
                    {
                        fontColor = Color.Red;
                    }
                    dataGrid[e.ColumnIndex, e.RowIndex].Style.ForeColor = fontColor;
                    dataGrid[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = fontColor;
                }
            }
        }

        private void PageButton_PageUp(object sender, EventArgs e)
        {
            // Page 1 cannot go back: 1 - 1 = 0 fails the test, so the tip is shown instead.
            if (dataGrid.CurrentPage - 1 > 0)
            {
                dataGrid.CurrentPage--;
                SetDatas2Grid();
                // When DeleteBill calls this with a null sender, the check fails and no cell is
                // selected.
                if (dataGrid == sender)
                {
                    DataGridViewEx gridData = sender as DataGridViewEx;
                    gridData.CurrentCell = gridData.Rows[gridData.RowCount - 1].Cells[0];
                }
                return;
            }
            MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
        }
        private void PageButton_PageDown(object sender, EventArgs e)
        {
            // With PageTotal 3 and CurrentPage 3, the test 4 <= 3 fails and the tip is shown.
            if (dataGrid.CurrentPage + 1 <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage++;
                SetDatas2Grid();
                return;
            }
            MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
        }
        private void PageButton_PageJump(object sender, int e)
        {
            // A jump to the current page does nothing; any other value is stored unchecked and the
            // page is reloaded.
            if (e != dataGrid.CurrentPage)
            {
                dataGrid.CurrentPage = e;
                SetDatas2Grid();
            }
        }        

        /// <summary>
        /// 增加打印次数列
        /// </summary>
        protected void AddPrintedCountColumn()
        {
            // Defaults to appending. If an operation column exists, the new column goes in front
            // of the first one; for columns [no, date, operation, operation1] it lands at index 2.
            int index = dataGrid.Columns.Count;
            for (int i = 0; i < dataGrid.Columns.Count; i++)
            {
                var column = dataGrid.Columns[i];
                if (column.Name == "operation" || column.Name == "operation1")
                {
                    index = i;
                    break;
                }
            }
            DataGridViewTextBoxColumn printedCountColumn = new DataGridViewTextBoxColumn()
            {
                Name = "printedCount",
                HeaderText = "打印次数",
                Width = 100,
                MinimumWidth = 100,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Visible = true
            };
            dataGrid.Columns.Insert(index, printedCountColumn);
        }

        protected void SetPrintedCountValue(int rowIndex, int? printedCount)
        {
            // Does nothing unless AddPrintedCountColumn has run; a null count is shown as 0.
            if (dataGrid.Columns.Contains("printedCount"))
            {
                dataGrid["printedCount", rowIndex].Value = printedCount??0;
            }
        }
        /// <summary>
        /// 初始化显示数据(页面启动调用)
        /// </summary>
        protected virtual void InitDatas2Grid()
        {
            // Any filter change starts again from page 1, so a page number left over from earlier
            // paging is not reused.
            dataGrid.CurrentPage = 1;
            SetDatas2Grid();
        }
        protected virtual void SetDatas2Grid()
        {
            // The base version only empties the grid and zeroes the total; overrides that load
            // data build on this.
            dataGrid.Rows.Clear();
            dataGrid.DataCountTotal = 0;
        }

        protected virtual DialogResult ShowBillDetail<TForm, T>(NetworkRequestEnum operation,long billId)where TForm : CalmebexGridModelDetailForm, new()
        {
            T t = default(T);
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Blocks on .Result inside the loading form's callback. A null result returns
                // DialogResult.None and opens no form.
                t = IocService.NetworkRequestAsync<IErpAPI, T>(operation, billId).Result;
            });
            if (t == null)
            {
                return DialogResult.None;
            }
            TForm form = new TForm();
            form.BillDetail = t;
            return form.ShowDialog();
        }

        protected virtual void DeleteBill(NetworkRequestEnum operation,long billId)
        {
            // Set to true only when Wait returns inside the callback, so the grid is changed only
            // after the delete request completes.
            bool restul = false;

            LoadingWaitForm.ShowLoadingForm(() =>
            {
                IocService.NetworkRequestAsync<IErpAPI>(operation, billId).Wait();
                restul = true;
            });
            if (restul)
            {
                // The grid is updated locally, without a reload: a single remaining bill clears
                // everything, and on page 1 only the current row is removed.
                if(dataGrid.DataCountTotal == 1)
                {
                    dataGrid.Rows.Clear();
                    dataGrid.DataCountTotal = 0;
                    return;
                }
                if (dataGrid.CurrentPage <= 1)
                {
                    dataGrid.Rows.Remove(dataGrid.CurrentRow);
                    return;
                }
                //大于1页情况
                if (dataGrid.RowCount == 1)
                {
                    //返回上一页
                    PageButton_PageUp(null, null);
                    return;
                }
                dataGrid.Rows.Remove(dataGrid.CurrentRow);
            }
        }

    }
}
