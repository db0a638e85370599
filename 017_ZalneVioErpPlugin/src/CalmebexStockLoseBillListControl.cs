/*
 * Shows stock-loss bills in a paged grid on top of the shared grid-list base control. Loading adds
 * the columns and a printed-count column, then hands off to the base load. SetDatas2Grid builds a
 * page request and calls the ERP API behind a loading form. It then fills one row per bill and
 * tags each row with its response object. Viewing and deleting read the bill id from the current
 * row's tag, and creating and deleting first check user permissions. An agency attribute of 1
 * changes both what is listed and whether adding is allowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonData;
using ZalneVio.Resources;
using ZalneVio.Services;
using ZalneVio.InterfaceCore.NetworkService;

namespace ZalneVio.ErpPlugin
{
    public partial class CalmebexStockLoseBillListControl : CalmebexGridModelControl
    {
        #region -------------------------构造方法------------------------

        public CalmebexStockLoseBillListControl()
        {
            InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }

        #endregion -------------------------构造方法------------------------

        #region -----------------------初始化控件-----------------

        private void InitControl()
        {
            this.cirTop.TextContent = "报损单列表";
            // Adding is hidden when the agency attribute is 1, the same mode in which the list
            // drops the store filters and shows only approved bills.
            this.btnAdd.Visible = (CommonBasicData.PosBindInfo.AgencyAttribute != 1);
        }

        private void InitEvent()
        {

        }

        #endregion -----------------------初始化控件-----------------

        #region ----------------------执行方法------------------------

        protected override void CalmebexGridModelControl_Load(object sender, EventArgs e)
        {
            dataGrid.Columns.Add("rNo", "序号");
            dataGrid.Columns.Add("billDate", "单据日期");
            dataGrid.Columns.Add("billNumber", "单据编号");
            dataGrid.Columns.Add("billState", "单据状态");
            dataGrid.Columns.Add("handlerName", "制单人");
            dataGrid.Columns.Add("operation", "操作");
            dataGrid.Columns.Add("operation1", "");
            dataGrid.Columns["rNo"].Width = 60;
            // These widths are fractions of the grid width at load time. For a 1000 px grid:
            // billDate gets 110, billState 96, handlerName 80 and operation1 75, while billNumber
            // fills whatever is left.
            dataGrid.Columns["billDate"].Width = Convert.ToInt32(dataGrid.Width * 11 / 100);
            dataGrid.Columns["billNumber"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGrid.Columns["billState"].Width = Convert.ToInt32(dataGrid.Width * 9.6 / 100);
            dataGrid.Columns["handlerName"].Width = Convert.ToInt32(dataGrid.Width * 8 / 100);
            dataGrid.Columns["operation"].Width = 45;
            dataGrid.Columns["operation1"].Width = Convert.ToInt32(dataGrid.Width * 7.5 / 100);

            // SetPrintedCountValue writes into this column for every row added in SetDatas2Grid.
            this.AddPrintedCountColumn();

            base.CalmebexGridModelControl_Load(sender, e);
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // Without the create permission a warning is shown and the base add never runs.
            if (!UserPermission.PosRight_Erp_PosStockLoseBill_Create)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "报损单创建(StockLoseOrder)");
                return;
            }

            base.BtnAdd_Click(sender, e);
        }

        protected override void SetDatas2Grid()
        {
            base.SetDatas2Grid();

            // The page number is 1-based. Page 3 with a page size of 20 skips 40 records and takes
            // 20.
            var parameters = new StockLoseOrderListRequest() { StartDate = this.startEndDate.StartDateTime, EndDate = this.startEndDate.EndDateTime, BillCode = this.txtBillNumber.TextBoxText,
                ShopId = new List<long>() { CommonBasicData.PosBindInfo.StoreId }, WhsId = new List<long>() { CommonBasicData.XZGERPSetting.WhsId },
                SkipCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount, MaxResultCount = dataGrid.PageCount,
            };

            // In agency mode 1 the store and warehouse filters are cleared and only approved bills
            // are requested.
            if (CommonBasicData.PosBindInfo.AgencyAttribute == 1)
            {
                parameters.ShopId = null;
                parameters.WhsId = null;
                parameters.BillState = ErpBillState.Approved;
            }

            var results = new List<StockLoseOrderResponse>();

            // The request is awaited with .Result inside the loading-form action, and the items
            // are copied out through the captured results variable. DataCountTotal is set here,
            // before the pager is refreshed below.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var modelResults = IocService.NetworkRequestAsync<IErpAPI, StockLoseOrderListResponse>(NetworkRequestEnum.StockLoseBillOrderList, parameters).Result;
                dataGrid.DataCountTotal = modelResults.TotalCount;
                results = modelResults.Items;
            });

            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);

            // A null or empty page adds no rows, but the pager has already been updated.
            if (results == null || results.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < results.Count; i++)
            {
                var rowValue = results[i];

                var tzRow = dataGrid.Rows.Add();
                // The tag carries the response object, which ShowBillDetail and DeleteBill read
                // back through the current row.
                dataGrid.Rows[tzRow].Tag = rowValue;

                // The row number continues across pages. On page 2 with a page size of 20, the
                // first row shows 21.
                dataGrid["rNo", tzRow].Value = (dataGrid.CurrentPage - 1) * dataGrid.PageCount + (i + 1);

                dataGrid["billDate", tzRow].Value = rowValue.BillDate.ToString("yyyy-MM-dd");
                dataGrid["billNumber", tzRow].Value = rowValue.BillCode;
                dataGrid["billState", tzRow].Value = rowValue.BillState.GetEnumAttribute<DescriptionAttribute>().Description;
                dataGrid["handlerName", tzRow].Value = rowValue.HandlerName;
                // Rejected bills get Edit and Delete links. Every other state gets only View, and
                // its operation1 cell stays empty.
                if (rowValue.BillState == ErpBillState.Rejected)
                {
                    dataGrid["operation", tzRow].Value = "编辑";
                    dataGrid["operation1", tzRow].Value = "删除";
                }
                else
                {
                    dataGrid["operation", tzRow].Value = "查看";
                }

                dataGrid["operation", tzRow].Style.Font = new Font("微软雅黑", 11, FontStyle.Bold | FontStyle.Underline);
                dataGrid["operation1", tzRow].Style.Font = new Font("微软雅黑", 11, FontStyle.Bold | FontStyle.Underline);
                dataGrid["operation1", tzRow].Style.ForeColor = dataGrid["operation1", tzRow].Style.SelectionForeColor = Color.Red;

                SetPrintedCountValue(tzRow, rowValue.PrintedCount);
            }
        }

        /// <summary>
        /// The generic arguments and parameters passed in are replaced by this list's detail form,
        /// its query request and the current row's bill id.
        /// </summary>
        protected override DialogResult ShowBillDetail<TForm, T>(NetworkRequestEnum operation, long billId)
        {
            return base.ShowBillDetail<CalmebexStockLoseBillListDetailForm, StockLoseOrderResponse>(NetworkRequestEnum.StockLoseBillOrderListQuery,
                (dataGrid.CurrentRow.Tag as StockLoseOrderResponse).BillId);
        }
        protected override void DeleteBill(NetworkRequestEnum operation, long billId)
        {
            // Without the delete permission a warning is shown. Otherwise the base delete runs
            // with the stock-loss delete request and the current row's bill id.
            if (!UserPermission.PosRight_Erp_PosStockLoseBillList_Delete)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "报损单删除(CalmebexStockLoseOrderList)");
                return;
            }

            base.DeleteBill(NetworkRequestEnum.StockLoseBillOrderListDelete, (dataGrid.CurrentRow.Tag as StockLoseOrderResponse).BillId);
        }
        #endregion ----------------------执行方法------------------------
    }
}
