/*
 * Shows demand-goods bills as a paged grid and routes the grid's add, detail and delete actions
 * through user-permission checks to the base grid control. On load it defines eight columns, adds
 * a printed-count column and then runs the base load. Each refresh builds a list request from the
 * date range, bill-code box and current page, with the store and warehouse filters swapped for a
 * fixed bill state when the bound agency attribute is 1. The request runs while a loading form is
 * shown, and each returned bill becomes a row whose Tag holds the response object. Detail and
 * delete later read the bill Id from that Tag on the current row.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 要货单列表
    /// </summary>
    public class CalmebexDemandGoodsOrderListControl : CalmebexGridModelControl
    {
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public CalmebexDemandGoodsOrderListControl()
        {
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            cirTop.TextContent = "要货单列表";

            // The Add button is hidden when the agency attribute is 1, the same case in which
            // SetDatas2Grid drops the store and warehouse filters.
            this.btnAdd.Visible = CommonBasicData.PosBindInfo.AgencyAttribute != 1;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {

        }

        /// <summary>
        /// Columns are added before the base load runs, so they exist by the time it executes; the
        /// order of the Add calls fixes the indexes used for the widths below.
        /// </summary>
        protected override void CalmebexGridModelControl_Load(object sender, EventArgs e)
        {
            dataGrid.Columns.Add("rNo", "序号");
            dataGrid.Columns.Add("billDate", "单据日期");
            dataGrid.Columns.Add("billNumber", "单据编号");
            dataGrid.Columns.Add("billState", "单据状态");
            dataGrid.Columns.Add("distributionState", "配送状态");
            dataGrid.Columns.Add("makerName", "制单人");
            dataGrid.Columns.Add("operation", "操作");
            dataGrid.Columns.Add("operation1", "");

            dataGrid.Columns[0].Width = 60;
            // Widths are percentages of the grid width at load time, so a 1000-pixel grid gives
            // 110 for the date column, 96 for each state column, 80 for the maker column and 75
            // for the delete column. Column 2 fills whatever width remains.
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * 11 / 100);
            dataGrid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * 9.6 / 100);
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width * 9.6 / 100);
            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width * 8 / 100);
            dataGrid.Columns[6].Width = 45;
            dataGrid.Columns[7].Width = Convert.ToInt32(dataGrid.Width * 7.5 / 100);

            //增加打印次数
            AddPrintedCountColumn();
            base.CalmebexGridModelControl_Load(sender, e);
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // Without create permission a warning is shown and the base add is never reached.
            if (!UserPermission.PosRight_Erp_PosDemandGoodsBill_Create)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "要货单创建(DemandGoodsOrder)");
                return;
            }
            base.BtnAdd_Click(sender, e);
        }

        /// <summary>
        /// The shared base step runs first, and rows are added only after the request returns.
        /// </summary>
        protected override void SetDatas2Grid()
        {
            base.SetDatas2Grid();
            // SkipCount turns the one-based page into an offset: on page 3 with 20 rows per page
            // it skips 40 and asks for at most 20.
            DemandGoodsOrderListRequest parameters = new DemandGoodsOrderListRequest
            {
                StartTime = this.startEndDate.StartDateTime,
                EndTime = this.startEndDate.EndDateTime,
                BillCode = txtBillNumber.TextBoxText,
                ShopId = CommonBasicData.PosBindInfo.StoreId,
                WhsId = CommonBasicData.XZGERPSetting.WhsId,
                SkipCount = (this.dataGrid.CurrentPage - 1) * this.dataGrid.PageCount,
                MaxResultCount = this.dataGrid.PageCount
            };

            // For agency attribute 1 the store and warehouse filters are cleared and only bills in
            // the Trans state are requested.
            if (CommonBasicData.PosBindInfo.AgencyAttribute == 1)
            {
                parameters.ShopId = null;
                parameters.WhsId = null;
                parameters.BillState = ErpBillState.Trans;
            }

            List<DemandGoodsOrderResponse> results = new List<DemandGoodsOrderResponse>();

            // The request is awaited by blocking on Result inside the loading-form action, and the
            // total count and items are copied out through captured variables.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var resultTask = IocService.NetworkRequestAsync<IErpAPI, DemandGoodsOrderListResponse>(NetworkRequestEnum.DemandGoodsBillOrderList, parameters);
                DemandGoodsOrderListResponse response = resultTask.Result;

                dataGrid.DataCountTotal = response.TotalCount;
                results = response.Items;
            });

            //设置分页按钮
            this.pageButton.SetNumberPage(this.dataGrid.CurrentPage, this.dataGrid.PageTotal);

            // A null or empty item list leaves the grid without rows, though the pager has already
            // been updated.
            if (results == null || results.Count <= 0)
                return;
            for (int i = 0; i < results.Count; i++)
            {
                DemandGoodsOrderResponse result = results[i];

                int n = this.dataGrid.Rows.Add();
                this.dataGrid.Rows[n].Tag = result;
                // The row number continues across pages: the first row of page 3 at 20 per page
                // shows 41.
                this.dataGrid["rNo", n].Value = (this.dataGrid.CurrentPage - 1) * this.dataGrid.PageCount + (i + 1);
                this.dataGrid["billDate", n].Value = result.BillDate.ToString("yyyy-MM-dd");
                this.dataGrid["billNumber", n].Value = result.BillCode;
                // The state cell shows the Description attribute of the bill state enum value.
                this.dataGrid["billState", n].Value = result.BillState.GetEnumAttribute<System.ComponentModel.DescriptionAttribute>().Description;
                this.dataGrid["distributionState", n].Value = result.DeliveryStateName;
                this.dataGrid["makerName", n].Value = result.MakerName;
                // Draft bills get Edit and Delete links, while all other states get only View and
                // leave the second operation cell empty.
                if (result.BillState == ErpBillState.Draft)
                {
                    this.dataGrid["operation", n].Value = "编辑";
                    this.dataGrid["operation1", n].Value = "删除";
                }
                else
                {
                    this.dataGrid["operation", n].Value = "查看";
                }
                this.dataGrid["operation", n].Style.Font = new Font("微软雅黑", 11, FontStyle.Bold | FontStyle.Underline);
                this.dataGrid["operation1", n].Style.Font = new Font("微软雅黑", 11, FontStyle.Bold | FontStyle.Underline);
                // The second operation cell stays red even when selected, so the delete link keeps
                // its color on the highlighted row.
                this.dataGrid["operation1", n].Style.ForeColor = Color.Red;
                this.dataGrid["operation1", n].Style.SelectionForeColor = Color.Red;

                SetPrintedCountValue(n, result.PrintedCount);       //打印次数
            }
        }

        /// <summary>
        /// The detail form and response type are fixed here, and the bill Id comes from the current
        /// row's Tag rather than from the parameters.
        /// </summary>
        protected override DialogResult ShowBillDetail<TForm, T>(NetworkRequestEnum operation, long billId)
        {
            return base.ShowBillDetail<CalmebexDemandGoodsOrderListDetailForm, DemandGoodsOrderResponse>(NetworkRequestEnum.DemandGoodsBillOrderListQuery, (this.dataGrid.CurrentRow.Tag as DemandGoodsOrderResponse).Id);
        }

        protected override void DeleteBill(NetworkRequestEnum operation, long billId)
        {
            // Without delete permission a warning is shown and no delete request is made.
            if (!UserPermission.PosRight_Erp_PosDemandGoodsBillList_Delete)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "要货单删除(CalmebexDemandGoodsOrderList)");
                return;
            }
            // Deletion uses the delete request kind and the Id of the bill stored on the current
            // row.
            base.DeleteBill(NetworkRequestEnum.DemandGoodsBillOrderListDelete, (this.dataGrid.CurrentRow.Tag as DemandGoodsOrderResponse).Id);
        }

        /// <summary>
        /// Disposes the component container when disposing managed resources, then lets the base
        /// class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the component container and sets font-based auto-scaling; the constructor calls
        /// it before InitControl.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
