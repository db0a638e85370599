/*
 * A purchase-receipt list page built on the grid base class. The load override fills the state
 * combo with draft and posted, defines nine grid columns, then hands off to the base load.
 * SetDatas2Grid builds a paged query from the store setting, date range, bill number and state
 * index, fetches one page behind a loading form, and writes each returned BuyBillResponse into a
 * row, keeping the object in the row's Tag. Viewing, editing and deleting read that Tag from the
 * current row rather than requesting the bill again. Creating, editing and deleting check a user
 * permission first and stop with a warning when it is missing.
 */
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.CommonData;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Resources;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 采购入库控件
    /// </summary>
    public partial class VELLEZOProcurementOrderListControl : VELLEZOGridModelControl
    {
        /// <summary>
        /// 构造采购入库控件
        /// </summary>
        public VELLEZOProcurementOrderListControl()
        {
            // InitializeComponent creates cmbState and positions the inherited controls, so it has
            // to run before anything else touches them.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            cirTop.TextContent = "采购入库列表";
        }

        private void InitEvent()
        {

        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void CalmebexGridModelControl_Load(object sender, EventArgs e)
        {
            // Clearing first keeps exactly two entries; the selected index (0 for draft, 1 for
            // posted) is what SetDatas2Grid sends as SearchType.
            cmbState.ComboBox.Items.Clear();
            cmbState.ComboBox.Items.AddRange(new object[]{
                "草稿",
                "过账"
            });
            cmbState.ComboBox.SelectedIndex = 0;
            // SetDatas2Grid writes cells by column index, so this order is the layout it expects:
            // 7 and 8 hold the action links.
            dataGrid.Columns.Add("rNo", "序号");
            dataGrid.Columns.Add("billDate", "单据日期");
            dataGrid.Columns.Add("billNumber", "单据编号");
            dataGrid.Columns.Add("billState", "单据状态");
            dataGrid.Columns.Add("supplierName", "供应商");
            dataGrid.Columns.Add("billAmount", "单据金额");
            dataGrid.Columns.Add("MakerName", "制单人");
            dataGrid.Columns.Add("operation", "操作");
            dataGrid.Columns.Add("operation1", "");

            dataGrid.Columns[0].Width = 60;
            // Widths are fractions of the grid width at load time; for a 1000 px grid column 1
            // gets 1000*11/100 = 110 and column 3 gets 96, while column 2 fills whatever is left.
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * 11 / 100);
            dataGrid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * 9.6 / 100);
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width * 13.5 / 100);
            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width * 10.7 / 100);
            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * 8 / 100);
            dataGrid.Columns[7].Width = 45;
            dataGrid.Columns[8].Width = Convert.ToInt32(dataGrid.Width * 7.5 / 100);
            // The base load runs last, after the combo and columns exist.
            base.CalmebexGridModelControl_Load(sender, e);
        }

        /// <summary>
        /// 创建Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // Creating requires the create permission; without it a warning is shown and the base
            // handler is never reached.
            if (!UserPermission.PosRight_Erp_ObneniaBuyBill_Create)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购入库创建(ProcurementOrderList)");
                return;
            }
            base.BtnAdd_Click(sender, e);
        }

        /// <summary>
        /// 绑定数据到Grid中
        /// </summary>
        protected override void SetDatas2Grid()
        {
            base.SetDatas2Grid();
            var storeSetting = CommonBasicData.VELLEZOStoreSettingInfo;
            // PageNumber is sent as a row offset rather than a page index: page 3 with 20 rows per
            // page gives 40.
            var parameters = new VELLEZOBuyBillOrderListRequest
            {
                KTypeStr = storeSetting.WhsCode,
                StartDate = startEndDate.StartDateTime.ToString("yyyy-MM-dd"),
                EndDate = startEndDate.EndDateTime.ToString("yyyy-MM-dd"),
                BillCode = txtBillNumber.TextBoxText,
                SearchType = cmbState.ComboBox.SelectedIndex,
                PageNumber = (dataGrid.CurrentPage - 1) * dataGrid.PageCount,
                PageSize = dataGrid.PageCount
            };

            var results = new List<BuyBillResponse>();

            // The request is waited on synchronously inside the loading form, and the total count
            // it returns drives the grid's paging.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var result = IocService.NetworkRequestAsync<IErpAPI, BuyBillListResponse>(
                        NetworkRequestEnum.BuyBillList, parameters)
                    .Result;
                dataGrid.DataCountTotal = result.TotalCount;
                results = result.Items;
            }, null);

            // The page buttons are refreshed even when the page comes back empty.
            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);

            if (results == null || results.Count <= 0)
                return;

            for (int i = 0; i < results.Count; i++)
            {
                var rowValue = results[i];
                int rIndex = dataGrid.Rows.Add();
                dataGrid.Rows[rIndex].Tag = rowValue;
                // Row numbers continue across pages: on page 2 with 20 rows per page the first row
                // shows 21.
                dataGrid[0, rIndex].Value = (dataGrid.CurrentPage - 1) * dataGrid.PageCount + (i + 1);
                DateTime billDateTime;
                // If the date text does not parse, billDateTime stays DateTime.MinValue and is
                // shown as 0001-01-01.
                DateTime.TryParse(rowValue.BillDate, out billDateTime);
                dataGrid[1, rIndex].Value = billDateTime.ToString("yyyy-MM-dd");
                dataGrid[2, rIndex].Value = rowValue.BillCode;
                // Only IsCheck 0 counts as draft; any other value is shown as posted.
                dataGrid[3, rIndex].Value = rowValue.IsCheck == 0 ? "草稿" : "过账";
                dataGrid[4, rIndex].Value = rowValue.DBName;
                var costPrice = rowValue.TotalMoney.ToString("0.00");
                // Users who may not see cost prices get *** instead of the amount.
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                    costPrice = "***";
                dataGrid[5, rIndex].Value = costPrice;
                dataGrid[6, rIndex].Value = rowValue.CheckEName;
                // Drafts get edit and delete links; posted bills only get view, leaving column 8
                // empty though it is still styled red below.
                if (rowValue.IsCheck == 0)
                {
                    dataGrid[7, rIndex].Value = "编辑";
                    dataGrid[8, rIndex].Value = "删除";
                }
                else
                    dataGrid[7, rIndex].Value = "查看";
                dataGrid[7, rIndex].Style.Font = new Font("微软雅黑", 11f, FontStyle.Bold | FontStyle.Underline);
                dataGrid[8, rIndex].Style.Font = new Font("微软雅黑", 11f, FontStyle.Bold | FontStyle.Underline);
                dataGrid[8, rIndex].Style.ForeColor = Color.Red;
                dataGrid[8, rIndex].Style.SelectionForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 查单
        /// </summary>
        protected override DialogResult ShowBillDetail<TForm, T>(NetworkRequestEnum operation, long billId)
        {
            // The detail form is fed the row's stored BuyBillResponse, so it shows the data from
            // the last list load.
            var billDetail = dataGrid.CurrentRow.Tag as BuyBillResponse;
            var dlg = new VELLEZOBuyBillListDetailForm { BillDetail = billDetail };
            return dlg.ShowDialog();
        }

        /// <summary>
        /// 编辑
        /// </summary>     
        protected override void UpdateBillDetail()
        {
            // Editing uses the same create permission as adding a bill.
            if (!UserPermission.PosRight_Erp_ObneniaBuyBill_Create)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购入库创建(UpdateBillDetail)");
                return;
            }
            var billDetail = dataGrid.CurrentRow.Tag as BuyBillResponse;
            var dlg = new VELLEZOBuyBillUpdateForm { BillDetail = billDetail };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // After a confirmed edit the grid is reloaded to show the saved values.
                InitDatas2Grid();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override void DeleteBill(NetworkRequestEnum operation, long billId)
        {
            if (!UserPermission.PosRight_Erp_ObneniaBuyBillList_Delete)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购入库删除(ProcurementOrderList)");
                return;
            }
            // The incoming operation is replaced with the batch-delete request, and the bill id
            // comes from the row's Tag.
            operation = NetworkRequestEnum.VELLEZOBillBatchDel;
            bool restul = false;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var bill = dataGrid.CurrentRow.Tag as BuyBillResponse;
                IocService.NetworkRequestAsync<IErpAPI>(operation, new VELLEZODeleteBillRequest
                {
                    BillType = 4,
                    BillId = bill.BillNumberId,
                    ECode = CommonBasicData.VELLEZOStoreSettingInfo.EmployeeCode
                }).Wait();
                // The flag is set only after Wait returns, so the grid is changed only when the
                // delete request has finished.
                restul = true;
            }, null);
            if (restul)
            {
                // If the deleted bill was the only one, the grid is emptied and the total set to
                // 0; on a later page whose only row was deleted the page steps back; otherwise the
                // row is just removed locally.
                if (dataGrid.DataCountTotal != 1)
                {
                    if (dataGrid.CurrentPage > 1)
                    {
                        if (dataGrid.RowCount != 1)
                        {
                            dataGrid.Rows.Remove(dataGrid.CurrentRow);
                        }
                        else
                        {
                            PageButton_PageUp(null, null);
                        }
                    }
                    else
                    {
                        dataGrid.Rows.Remove(dataGrid.CurrentRow);
                    }
                }
                else
                {
                    dataGrid.Rows.Clear();
                    dataGrid.DataCountTotal = 0;
                }
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components belongs to the designer and is disposed here before the base control
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
