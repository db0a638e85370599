/*
 * Lists delivery acceptance bills for the store's warehouse in a paged, read-only grid and opens
 * an acceptance dialog for the chosen bill. Every filter trigger (Enter in either date box,
 * picking a date, Enter in the bill-number box, the search click) and the Load event go through
 * InitDatas2Grid, which resets to page 1. The pager, the grid's paging keys and a confirmed dialog
 * reload the current page through SetDatas2Grid. SetDatas2Grid builds the request from the date
 * range, the bill number text and dataGrid.CurrentPage/PageCount, fills the rows and stores each
 * response model in its row's Tag. The click, double-click and Enter handlers all read that Tag
 * from dataGrid.CurrentRow, so the grid's current row is the state shared between loading a page
 * and opening a bill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.CommonData;
using ZalneVio.Resources;
using ZalneVio.Services;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 配送验收单列表
    /// </summary>
    public partial class VELLEZODeliveryCheckOrderControl : BaseVELLEZOBusinessControl
    {
        public VELLEZODeliveryCheckOrderControl()
        {
            // InitializeComponent must run first, because InitControl and InitEvent use the
            // controls it creates.
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        #region 初始化

        private void InitControl()
        {
            txtBillNumber.ContentTextBox.DefaultText = "请输入订单编号";

            // Index 9 is the designer's "operation" link column. Only its header is centred here;
            // its cells are centred row by row in SetDatas2Grid.
            dataGrid.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void InitEvent()
        {
            this.Load += VELLEZODeliveryCheckOrderControl_Load;
            this.SizeChanged += VELLEZODeliveryCheckOrderControl_SizeChanged;

            #region 日期選擇相關

            startEndDate.StartTextBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    InitDatas2Grid();
                }
            };

            startEndDate.EndTextBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    InitDatas2Grid();
                }
            };
            startEndDate.SelectDateTimeCompleted += (sender, e) =>
            {
                InitDatas2Grid();
            };

            #endregion

            #region 系統單號搜索相關

            txtBillNumber.ContentTextBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    InitDatas2Grid();
                }
            };

            btnSearch.Click += (sender, e) =>
            {
                InitDatas2Grid();
            };

            #endregion

            #region 数据列表及分页器事件

            dataGrid.CellClick += DataGrid_CellClick;
            dataGrid.CellDoubleClick += DataGrid_CellDoubleClick;
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;
            // The grid gets the same handlers as the pager, so paging keys inside the grid and
            // pager clicks share one path. PageButton_PageUp tells the two apart by sender.
            dataGrid.PageUpAction = PageButton_PageUp;
            dataGrid.PageDownAction = PageButton_PageDown;
            pageButton.PageJump += PageButton_PageJump;

            #endregion
        }

        #endregion

        protected override void SetTheme()
        {
            btnSearch.BackColor = Theme.GetResToColor("theme_highlighted_color");

            base.SetTheme();
        }

        #region 菜单事件

        /// <summary>
        /// 配送验收单列表
        /// </summary>
        private void VELLEZODeliveryCheckOrderControl_Load(object sender, EventArgs e)
        {
            InitDatas2Grid();
        }

        /// <summary>
        /// Resize表格内
        /// </summary>
        private void VELLEZODeliveryCheckOrderControl_SizeChanged(object sender, EventArgs e)
        {
            // Widths are fixed or a percentage of the grid width. The remark column (index 8) is
            // set to Fill in the designer, so it takes the remaining space. Example at width 936:
            // column 1 is 936*9.1/100 = 85.18, giving 85; column 2 is 264.89, giving 265, and it
            // is capped at 265.
            dataGrid.Columns[0].Width = 55;
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * 9.1 / 100);
            int width = Convert.ToInt32(dataGrid.Width * 28.3 / 100);
            if (width > 265)
            {
                width = 265;
            }
            dataGrid.Columns[2].Width = width;
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * 7.5 / 100);
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width * 9.1 / 100);
            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width * 9.1 / 100);
            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * 9.1 / 100);
            dataGrid.Columns[7].Width = Convert.ToInt32(dataGrid.Width * 9.1 / 100);
            // This uses integer arithmetic: 936*7/100 = 65, and the fraction is dropped before
            // Convert.ToInt32.
            dataGrid.Columns[9].Width = Convert.ToInt32(dataGrid.Width * 7 / 100);
        }

        #endregion

        #region 表格相關

        /// <summary>
        /// 表格单元格点击
        /// </summary>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on data rows of the operation column (index 9) open the bill; header
            // clicks arrive with RowIndex -1.
            if (e.RowIndex < 0 || e.ColumnIndex != 9)
            {
                return;
            }
            // Column 0 is passed only to build the event args. The double-click handler ignores
            // the column and works from CurrentRow.
            DataGrid_CellDoubleClick(null, new DataGridViewCellEventArgs(0, dataGrid.CurrentRow.Index));
        }

        /// <summary>
        /// 表格单元格双击
        /// </summary>
        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // The model comes from the row Tag set in SetDatas2Grid, not from e.RowIndex. A
            // CheckQtyTotal at or below zero means nothing is left to accept, which matches the
            // completed status text shown in column 3.
            VELLEZODeliveryCheckOrderResponse selectedModel = dataGrid.CurrentRow.Tag as VELLEZODeliveryCheckOrderResponse;
            if (selectedModel.CheckQtyTotal <= 0)
            {
                MessageBoxEx.ShowMessage("配送验收单已完成，禁止重复验收", "");
                return;
            }
            VELLEZODeliveryCheckForm checkForm = new VELLEZODeliveryCheckForm
            {
                BillData = selectedModel
            };
            if (checkForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // After a confirmed acceptance the current page is reloaded, not page 1, so
            // CheckQtyTotal and the status are recomputed from fresh server data.
            SetDatas2Grid();
        }

        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Tab leaves the grid for the bill-number box. Enter opens the current row like a
                // double-click; when there is no current row, Enter is left unhandled.
                case '\t':
                    txtBillNumber.ContentTextBox.Focus();
                    e.Handled = true;
                    break;
                case '\r':
                    if (dataGrid.CurrentRow == null)
                    {
                        break;
                    }
                    DataGrid_CellDoubleClick(null, new DataGridViewCellEventArgs(0, dataGrid.CurrentRow.Index));
                    e.Handled = true;
                    break;
            }
        }

        #endregion

        #region 分页功能

        /// <summary>
        /// 上一页
        /// </summary>
        private void PageButton_PageUp(object sender, EventArgs e)
        {
            // Pages are 1-based, so paging up from page 1 is refused with a tip.
            if (dataGrid.CurrentPage - 1 > 0)
            {
                dataGrid.CurrentPage--;
                SetDatas2Grid();
                // When paging was triggered from inside the grid, the last row of the new page is
                // selected, so the cursor keeps moving upward from the bottom.
                if (dataGrid == sender)
                {
                    DataGridViewEx selectedSender = sender as DataGridViewEx;
                    selectedSender.CurrentCell = selectedSender.Rows[selectedSender.RowCount - 1].Cells[0];
                }
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void PageButton_PageDown(object sender, EventArgs e)
        {
            // Pages forward only while the next page is within dataGrid.PageTotal; with a
            // PageTotal of 0, every request is refused.
            if (dataGrid.CurrentPage + 1 <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage++;
                SetDatas2Grid();
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// 页面跳转事件
        /// </summary>
        private void PageButton_PageJump(object sender, int e)
        {
            // Jumping to the page already shown skips the request.
            if (e == dataGrid.CurrentPage)
            {
                return;
            }
            dataGrid.CurrentPage = e;
            SetDatas2Grid();
        }

        #endregion

        #region 数据源相关

        /// <summary>
        /// 初始化表格数据 当输入日期，搜索时
        /// </summary>
        private void InitDatas2Grid()
        {
            // A new filter always starts from page 1, so an old page number is never sent with the
            // new criteria.
            dataGrid.CurrentPage = 1;
            SetDatas2Grid();
        }

        /// <summary>
        /// 设置表格中数据
        /// </summary>
        private void SetDatas2Grid()
        {            
            // Rows and DataCountTotal are cleared first, so an empty or null result leaves an
            // empty grid with no stale rows.
            dataGrid.Rows.Clear();
            dataGrid.DataCountTotal = 0;
            VELLEZOStoreDeyBillSearchRequest parameters = new VELLEZOStoreDeyBillSearchRequest
            {
                StartDate = startEndDate.StartDateTime.ToString("yyyy-MM-dd"),
                EndDate = startEndDate.EndDateTime.ToString("yyyy-MM-dd"),
                BillCode = txtBillNumber.TextBoxText,
                InKId = CommonBasicData.VELLEZOStoreSettingInfo.WhsID,/* 要货仓库Id，单位总仓ID */
                PageNumber = (dataGrid.CurrentPage - 1) * dataGrid.PageCount,
                PageSize = dataGrid.PageCount
            };

            // results is assigned inside the loading delegate and read right after ShowLoadingForm
            // returns. The code therefore depends on that delegate having finished by then.
            List<VELLEZODeliveryCheckOrderResponse> results = new List<VELLEZODeliveryCheckOrderResponse>();
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                /* 配送验收单查询 */
                VELLEZOStoreDeyBillSearchItemResponse searchResponse = IocService.NetworkRequestAsync<IErpAPI, VELLEZOStoreDeyBillSearchItemResponse>(NetworkRequestEnum.StoreDeyBillSearch, parameters).Result;
                dataGrid.DataCountTotal = searchResponse.PageRowsCount;
                results = searchResponse.EntityList;
            }, null);

            // The pager is refreshed before the empty-result return, so it reflects the new totals
            // even when no rows come back.
            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);
            if (results == null || results.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < results.Count; i++)
            {
                // CheckQtyTotal is the quantity still open across the bill's details: Qty -
                // CheckQty - BackQty - DraftBackQty, summed over all lines. For example, one line
                // with 10, 6, 1 and 0 gives 3, so the row shows as incomplete and can be opened.
                VELLEZODeliveryCheckOrderResponse model = results[i];

                /* 可配送数，即CheckQty */
                model.CheckQtyTotal = results[i].Detail.Sum(p => p.Qty - p.CheckQty - p.BackQty - p.DraftBackQty);

                int rowIndex = dataGrid.Rows.Add();
                dataGrid.Rows[rowIndex].Tag = model;
                // Row numbers continue across pages: on page 3 with PageCount 10, the first row
                // shows 21, matching the offset of 20 sent as PageNumber.
                dataGrid[0, rowIndex].Value = (dataGrid.CurrentPage - 1) * dataGrid.PageCount + i + 1;
                dataGrid[1, rowIndex].Value = model.BillDate.ToString("yyyy-MM-dd");
                dataGrid[2, rowIndex].Value = model.BillCode;
                dataGrid[3, rowIndex].Value = model.CheckQtyTotal > 0 ? "未完成" : "已完成";
                dataGrid[4, rowIndex].Value = model.KName;
                dataGrid[5, rowIndex].Value = model.InKName;
                dataGrid[6, rowIndex].Value = model.DName;
                dataGrid[7, rowIndex].Value = model.ApplyEName;
                dataGrid[8, rowIndex].Value = model.Comment;
                dataGrid[9, rowIndex].Value = "验  收";
                dataGrid[9, rowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGrid[9, rowIndex].Style.Font = new System.Drawing.Font("微软雅黑", 10, System.Drawing.FontStyle.Bold);
            }
        }
        #endregion
    }
}
