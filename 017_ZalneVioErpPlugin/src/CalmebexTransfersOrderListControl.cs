/*
 * Lists transfer bills in a paged grid, filtered by date range, bill code, and the store and
 * warehouse this POS is bound to. On load the columns are built, some are hidden by server feature
 * flags, and widths are set by position. SetDatas2Grid fetches one page from the ERP API under a
 * loading form and fills each row through SetGridRowData. That method stores the response object
 * in the row's Tag, and the detail and delete overrides read the bill Id back from the current
 * row's Tag. Permission flags gate creating and deleting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Services;
using ZalneVio.CommonData;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;

namespace ZalneVio.ErpPlugin
{
    public partial class CalmebexTransfersOrderListControl : CalmebexGridModelControl
    {
        public CalmebexTransfersOrderListControl()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            cirTop.TextContent = "同价调拨列表";
        }

        private void InitEvent()
        {

        }

        /// <summary>
        /// Column order matters: the width block below addresses columns by index 0 to 10, so
        /// adding, removing or reordering an Add call shifts which column each width lands on.
        /// </summary>
        protected override void CalmebexGridModelControl_Load(object sender, EventArgs e)
        {
            dataGrid.Columns.Add("rNo", "序号");
            dataGrid.Columns.Add("billDate", "单据日期");
            dataGrid.Columns.Add("billNumber", "单据编号");
            dataGrid.Columns.Add("billState", "单据状态");
            dataGrid.Columns.Add("outOrganizationName", "调出机构");
            dataGrid.Columns.Add("outWarehouseName", "调出仓库");
            dataGrid.Columns.Add("inOrganizationName", "调入机构");
            dataGrid.Columns.Add("inWarehouseName", "调入仓库");
            dataGrid.Columns.Add("MakerName", "制单人");
            dataGrid.Columns.Add("operation", "操作");
            dataGrid.Columns.Add("operation1", "");

            // Hidden columns are still added and still filled by SetGridRowData, because it writes
            // cells by name.
            if (!CommonBasicData.ServerConfig.IsEnableChainShopManage)
            {
                dataGrid.Columns["outOrganizationName"].Visible = false;
                dataGrid.Columns["inOrganizationName"].Visible = false;
            }

            if (!CommonBasicData.ServerConfig.IsEnableMultipleWhs)
            {
                dataGrid.Columns["outWarehouseName"].Visible = false;
                dataGrid.Columns["inWarehouseName"].Visible = false;
            }

            dataGrid.Columns[0].Width = 60;
            // The integer version truncates, for example a grid 1000 wide gives 1000 * 11 / 100 =
            // 110. The 9.6 lines use double math, giving 96, which Convert.ToInt32 rounds.
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * 11 / 100);
            dataGrid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * 9.6 / 100);
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width * 9.6 / 100);
            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width * 9.6 / 100);
            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * 9.6 / 100);
            dataGrid.Columns[7].Width = Convert.ToInt32(dataGrid.Width * 9.6 / 100);
            dataGrid.Columns[8].Width = Convert.ToInt32(dataGrid.Width * 8 / 100);
            dataGrid.Columns[9].Width = 45;
            dataGrid.Columns[10].Width = Convert.ToInt32(dataGrid.Width * 7.5 / 100);

            // The printed-count column is added after the indexed width block, so it is not
            // touched by those width assignments.
            this.AddPrintedCountColumn();            
            base.CalmebexGridModelControl_Load(sender, e);
        }

        /// <summary>
        /// Returns before the base handler when the create permission is missing, so no new-bill
        /// flow starts.
        /// </summary>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            if (!UserPermission.PosRight_Erp_PosTJMoveBill_Create)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "同价调拨创建(TransfersOrder)");
                return;
            }

            base.BtnAdd_Click(sender, e);
        }

        protected override void SetDatas2Grid()
        {
            base.SetDatas2Grid();
            // Paging is zero-based on the server side: on page 3 with a page size of 20, SkipCount
            // is (3 - 1) * 20 = 40 and MaxResultCount is 20.
            TransfersOrderListRequest parameters = new TransfersOrderListRequest
            {
                StartTime = startEndDate.StartDateTime,
                EndTime = startEndDate.EndDateTime,
                BillCode = txtBillNumber.TextBoxText,
                ShopId = CommonBasicData.PosBindInfo.StoreId,
                WhsId = CommonBasicData.XZGERPSetting.WhsId,
                SkipCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount,
                MaxResultCount = dataGrid.PageCount,
            };
            List<TransfersOrderResponse> results = new List<TransfersOrderResponse>();

            // The request is awaited with .Result inside the loading form. The total count and
            // items are copied out through the captured variables before the grid is filled.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                TransfersOrderListResponse response = IocService.NetworkRequestAsync<IErpAPI, TransfersOrderListResponse>(
                NetworkRequestEnum.TransfersBillOrderList, parameters).Result;
                dataGrid.DataCountTotal = response.TotalCount;
                results = response.Items;
            });

            // The page buttons are refreshed before the empty check, so the pager still updates
            // when a page returns no rows.
            this.pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);//根据页大小和总记录数生成页码按钮

            if (results == null || results.Count <= 0)
                return;

            for (var i = 0; i < results.Count; i++)
            {
                var tempData = results[i];
                var rowNo = dataGrid.Rows.Add();
                // The first column shows a running number across pages: on page 3 with size 20,
                // rows are numbered 41 to 60.
                dataGrid[0, rowNo].Value = ((dataGrid.CurrentPage - 1) * dataGrid.PageCount + (i + 1));
                SetGridRowData(rowNo, tempData);
            }
        }

        /// <summary>
        /// The generic arguments and parameters are not used here. The bill Id comes from the
        /// current row's Tag, which SetGridRowData set.
        /// </summary>
        protected override DialogResult ShowBillDetail<TForm, T>(NetworkRequestEnum operation, long billId)
        {
            var rowh=(dataGrid.CurrentRow.Tag as TransfersOrderResponse).Id;
            DialogResult result = base.ShowBillDetail<CalmebexTransfersOrderListDetailForm, TransfersOrderResponse>(NetworkRequestEnum.TransfersBillOrderListQuery, rowh);

            // On OK the same bill is fetched again and only the current row is rewritten, so its
            // state and action labels refresh without reloading the page.
            if (result == DialogResult.OK)
            {
                TransfersOrderResponse response = null;
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    response = IocService.NetworkRequestAsync<IErpAPI, TransfersOrderResponse>(
                   NetworkRequestEnum.TransfersBillOrderListQuery, rowh).Result;
                });
                
                if (response != null)
                {
                    SetGridRowData(dataGrid.CurrentRow.Index, response);
                }
            }

            return result;
        }

        /// <summary>
        /// The delete request and Id are taken from this class and the current row's Tag, not from
        /// the passed arguments.
        /// </summary>
        protected override void DeleteBill(NetworkRequestEnum operation, long billId)
        {

            if (!UserPermission.PosRight_Erp_PosTJMoveBillList_Delete)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "同价调拨删除(TransfersOrderList)");
                return;
            }

            base.DeleteBill(NetworkRequestEnum.TransfersBillOrderListDelete, (dataGrid.CurrentRow.Tag as TransfersOrderResponse).Id);
        }

        private void SetGridRowData(int rowIndex, TransfersOrderResponse r)
        {
            // The Tag is what ShowBillDetail and DeleteBill read the Id from, so every filled row
            // must pass through here.
            dataGrid.Rows[rowIndex].Tag = r;
            dataGrid["billDate", rowIndex].Value = r.BillDate.ToString("yyyy-MM-dd");
            dataGrid["billNumber", rowIndex].Value = r.BillCode;
            dataGrid["billState", rowIndex].Value = r.BillState.GetEnumAttribute<DescriptionAttribute>().Description;
            dataGrid["outOrganizationName", rowIndex].Value = r.OutShopName;
            dataGrid["outWarehouseName", rowIndex].Value = r.OutWhsName;
            dataGrid["inOrganizationName", rowIndex].Value = r.InShopName;
            dataGrid["inWarehouseName", rowIndex].Value = r.InWhsName;
            dataGrid["MakerName", rowIndex].Value = r.MakerName;
            // Only drafts get a second action in operation1. Other states show only the first
            // label and leave operation1 empty.
            if (r.BillState == ErpBillState.Draft)
            {
                dataGrid["operation", rowIndex].Value = "编辑";

                // A draft is still shown with the non-edit label when both its inbound shop and
                // warehouse match this POS's store and warehouse.
                if (r.InShopId == CommonBasicData.PosBindInfo.StoreId && r.InWhsId == CommonBasicData.XZGERPSetting.WhsId)
                {
                    dataGrid["operation", rowIndex].Value = "查看";
                }

                dataGrid["operation1", rowIndex].Value = "删除";
            }
            else
            {
                dataGrid["operation", rowIndex].Value = "查看";
                dataGrid["operation1", rowIndex].Value = string.Empty;
            }
            // These fonts and colours are set on every call, so rows rewritten after the detail
            // dialog keep the same look.
            dataGrid["operation", rowIndex].Style.Font = new Font("微软雅黑", 11F, ((FontStyle.Bold | FontStyle.Underline)));
            dataGrid["operation1", rowIndex].Style.Font = new Font("微软雅黑", 11F, ((FontStyle.Bold | FontStyle.Underline)));
            dataGrid["operation1", rowIndex].Style.ForeColor = Color.Red;
            dataGrid["operation1", rowIndex].Style.SelectionForeColor = Color.Red;
            SetPrintedCountValue(rowIndex, r.PrintedCount);
        }
    }
}
