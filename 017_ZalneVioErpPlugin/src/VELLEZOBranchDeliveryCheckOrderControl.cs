/*
 * Shows a paged list of branch delivery check bills and lets the user open one for checking. Every
 * search trigger goes through InitDatas2Grid, which resets to page 1 and calls SetDatas2Grid;
 * paging handlers change dataGrid.CurrentPage and call SetDatas2Grid directly. SetDatas2Grid
 * stores each returned record in its row's Tag. DataGrid_CellDoubleClick later reads that Tag back
 * to fetch the full bill and open the check form. Click, double-click and Enter on a row all lead
 * to the same handler.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public partial class VELLEZOBranchDeliveryCheckOrderControl : BaseVELLEZOBusinessControl
    {
        #region 初始化

        public VELLEZOBranchDeliveryCheckOrderControl()
        {
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // Placeholder text shown in the bill number box while it is empty.
            txtBillNumber.ContentTextBox.DefaultText = "请输入订单编号";

            #region 设置操作列表样式

            // Column 6 is the operation link column, so its header is centred to match the centred
            // cells that SetDatas2Grid writes.
            this.dataGrid.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            #endregion
        }

        private void InitEvent()
        {
            this.Load += new EventHandler(VELLEZODeliveryCheckOrderControl_Load);
            this.SizeChanged += new EventHandler(VELLEZODeliveryCheckOrderControl_SizeChanged);

            // The date Enter keys, a completed date pick, Enter in the bill number box and the
            // search button all restart the query from page 1. They do not reload the current
            // page.
            startEndDate.StartTextBox.KeyDown += new KeyEventHandler((sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    InitDatas2Grid();
                }
            });
            startEndDate.EndTextBox.KeyDown += new KeyEventHandler((sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    InitDatas2Grid();
                }
            });
            startEndDate.SelectDateTimeCompleted += new EventHandler((sender, e) =>
            {
                InitDatas2Grid();
            });

            txtBillNumber.ContentTextBox.KeyDown += new KeyEventHandler((sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    InitDatas2Grid();
                }
            });

            btnSearch.Click += new EventHandler((sender, e) =>
            {
                InitDatas2Grid();
            });

            this.dataGrid.CellClick += new DataGridViewCellEventHandler(DataGrid_CellClick);
            this.dataGrid.CellDoubleClick += new DataGridViewCellEventHandler(DataGrid_CellDoubleClick);
            this.dataGrid.InputKeyPress += new EventHandler<KeyPressEventArgs>(DataGrid_InputKeyPress);

            this.pageButton.PageUp += new EventHandler(PageButton_PageUp);
            this.pageButton.PageDown += new EventHandler(PageButton_PageDown);
            // The grid's own page actions reuse the pager's handlers. PageButton_PageUp tells the
            // two apart by checking whether the sender is the grid.
            this.dataGrid.PageUpAction = PageButton_PageUp;
            this.dataGrid.PageDownAction = PageButton_PageDown;
            this.pageButton.PageJump += new EventHandler<int>(PageButton_PageJump);
        }

        protected override void SetTheme()
        {
            // The search button colour is set before base.SetTheme runs.
            btnSearch.BackColor = base.Theme.GetResToColor("theme_highlighted_color");

            base.SetTheme();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 加载事件
        /// </summary>
        private void VELLEZODeliveryCheckOrderControl_Load(object sender, EventArgs e)
        {
            InitDatas2Grid();
        }

        private void VELLEZODeliveryCheckOrderControl_SizeChanged(object sender, EventArgs e)
        {
            // Widths are percentages of the grid width, and the remark column fills what is left.
            // For a 1000 px grid, column 1 gets 91, bill number 283 capped to 265, column 3 105,
            // column 4 100 and column 6 91.
            dataGrid.Columns[0].Width = 55;
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * 9.1 / 100);
            int billNumberWidth = Convert.ToInt32(dataGrid.Width * 28.3 / 100);
            if (billNumberWidth > 265)
                billNumberWidth = 265;
            dataGrid.Columns[2].Width = billNumberWidth;
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * 10.5 / 100);
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width * 10.0 / 100);
            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * 9.1 / 100);
        }

        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on a data row in the operation column (index 6) open the bill. Header
            // clicks (row -1) and other columns are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != 6)
                return;

            // Forwards to the double-click handler using the current row's index, since that
            // handler reads its data from CurrentRow.
            DataGrid_CellDoubleClick(null, new DataGridViewCellEventArgs(0, dataGrid.CurrentRow.Index));
        }

        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click gives row -1 and is ignored.
            if (e.RowIndex < 0)
                return;

            // 权限判断
            if (!UserPermission.PosRight_Erp_ObneniaPosSTypeCheckBill_Check)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "分支机构验收单(DataGrid_CellDoubleClick)");
                return;
            }

            // 从ITEM中获取数据
            YLSSTypeBillOutSearchResponse itemData = dataGrid.CurrentRow.Tag as YLSSTypeBillOutSearchResponse;
            YLSSTypeBillOutSearchResponse resultData = null;

            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Fetches the full bill by its id and code from the summary row. The call blocks
                // on .Result inside the loading form.
                resultData = IocService.NetworkRequestAsync<IErpAPI, YLSSTypeBillOutSearchResponse>(NetworkRequestEnum.StoreMoveBillCheckGet, itemData.BillNumberId, itemData.BillCode).Result;
            });

            // If no bill comes back, the check form is not opened.
            if (resultData == null)
                return;

            VELLEZOBranchDeliveryCheckForm frmBranchDeliveryCheck = new VELLEZOBranchDeliveryCheckForm();
            frmBranchDeliveryCheck.BillData = resultData;
            // The grid reloads only when the check form closes with OK. It reloads the current
            // page rather than returning to page 1.
            if (frmBranchDeliveryCheck.ShowDialog() != DialogResult.OK)
                return;

            // 显示数据
            SetDatas2Grid();
        }

        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Tab leaves the grid and focuses the bill number box. e.Handled stops the grid
                // from treating the key itself.
                case '\t':   // Tab
                    // 输入框获取焦点
                    this.txtBillNumber.ContentTextBox.Focus();
                    e.Handled = true;
                    break;
                case '\r': // Enter
                    // Enter with no current row does nothing and leaves the key unhandled.
                    if (dataGrid.CurrentRow == null)
                        break;
                    DataGrid_CellDoubleClick(null, new DataGridViewCellEventArgs(0, dataGrid.CurrentRow.Index));
                    e.Handled = true;
                    break;
            }
        }

        private void PageButton_PageUp(object sender, EventArgs e)
        {
            // Moves back only while the page is above 1. On page 1 a tip is shown instead.
            if ((dataGrid.CurrentPage - 1) > 0)
            {
                dataGrid.CurrentPage--;

                SetDatas2Grid();

                // When paging back was triggered from the grid, the selection moves to the last
                // row of the earlier page, where scrolling upward continues.
                if (dataGrid == sender)
                {
                    DataGridViewEx evtSender = sender as DataGridViewEx;
                    evtSender.CurrentCell = evtSender.Rows[evtSender.RowCount - 1].Cells[0];
                }
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
            }
        }
        private void PageButton_PageDown(object sender, EventArgs e)
        {
            // Moves forward only while a next page exists within PageTotal.
            if ((dataGrid.CurrentPage + 1) <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage++;

                SetDatas2Grid();
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
            }
        }
        private void PageButton_PageJump(object sender, int e)
        {
            // Jumping to the page already shown causes no reload.
            if (e != dataGrid.CurrentPage)
            {
                dataGrid.CurrentPage = e;

                SetDatas2Grid();
            }
        }
        #endregion

        #region 显示数据

        /// <summary>
        /// 查询并显示数据
        /// </summary>
        private void InitDatas2Grid()
        {
            // New search criteria start at the first page.
            dataGrid.CurrentPage = 1;

            SetDatas2Grid();
        }

        private void SetDatas2Grid()
        {
            // Rows and the total count are cleared first, so the grid stays empty if the request
            // returns nothing.
            dataGrid.Rows.Clear();
            dataGrid.DataCountTotal = 0;

            #region 查询订单数据
            YLSSTypeBillSearchRequest parameters = new YLSSTypeBillSearchRequest
            {
                StartDate = this.startEndDate.StartDateTime.ToString("yyyy-MM-dd"),
                EndDate = this.startEndDate.EndDateTime.ToString("yyyy-MM-dd"),
                KCode = CommonBasicData.VELLEZOStoreSettingInfo.WhsCode,
                BillCode = txtBillNumber.TextBoxText,
                PageNumber = (dataGrid.CurrentPage - 1) * dataGrid.PageCount,
                PageSize = dataGrid.PageCount
            };

            List<YLSSTypeBillOutSearchResponse> resultDatas = new List<YLSSTypeBillOutSearchResponse>();

            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // The request runs inside the loading form. The total row count and the page's
                // records are copied out in the same step.
                YLSSTypeBillOutSearchItemResponse result = IocService.NetworkRequestAsync<IErpAPI, YLSSTypeBillOutSearchItemResponse>(NetworkRequestEnum.StoreMoveInBillCheckSearch, parameters).Result;
                dataGrid.DataCountTotal = result.PageRowsCount;
                resultDatas = result.EntityList;
            });
            #endregion

            #region 设置分页
            // The pager is updated after the request has stored DataCountTotal. It is updated even
            // when no rows follow.
            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);
            #endregion

            #region 显示查询数据
            // An empty or null result leaves the cleared grid as it is.
            if (resultDatas == null || resultDatas.Count <= 0)
                return;

            for (int i = 0; i < resultDatas.Count; i++)
            {
                YLSSTypeBillOutSearchResponse itemData = resultDatas[i];

                int index = dataGrid.Rows.Add();
                // The Tag keeps the whole record for the double-click handler.
                dataGrid.Rows[index].Tag = itemData;
                // The row number continues across pages. For example, page 2 with PageCount 10
                // numbers its first row 11.
                this.dataGrid[0, index].Value = (dataGrid.CurrentPage - 1) * dataGrid.PageCount + i + 1;
                this.dataGrid[1, index].Value = itemData.BillDate.ToString("yyyy-MM-dd");
                this.dataGrid[2, index].Value = itemData.BillCode;
                this.dataGrid[3, index].Value = itemData.SName;
                this.dataGrid[4, index].Value = itemData.KName;
                this.dataGrid[5, index].Value = itemData.Comment;
                // The text of the operation link that users click to open the bill for checking.
                this.dataGrid[6, index].Value = "验  收";
                this.dataGrid[6, index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dataGrid[6, index].Style.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            }
            #endregion
        }

        #endregion

    }
}
