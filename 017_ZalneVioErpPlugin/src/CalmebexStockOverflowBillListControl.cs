/*
 * Shows stock overflow bills in a paged grid that overrides hooks of the base grid control. The
 * load handler creates the named columns. SetDatas2Grid builds a list request from the date range,
 * bill number, store and warehouse, runs it behind a loading form, and adds one row per returned
 * bill, storing the response object in the row's Tag. ShowBillDetail and DeleteBill ignore their
 * arguments and take the BillId from the current row's Tag. Create and delete are both gated by
 * user permissions.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 报溢单列表操作控件
    /// </summary>
    public partial class CalmebexStockOverflowBillListControl : CalmebexGridModelControl
    {
        public CalmebexStockOverflowBillListControl()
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
            cirTop.TextContent = "报溢单列表";
            // The Add button is hidden when AgencyAttribute is 1, the same value that makes
            // SetDatas2Grid drop the shop and warehouse filters and force the BackCenter state.
            btnAdd.Visible = CommonBasicData.PosBindInfo.AgencyAttribute != 1;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {

        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void CalmebexGridModelControl_Load(object sender, EventArgs e)
        {
            // These column names are the keys SetDatas2Grid uses to fill cells, so a renamed
            // column must also be renamed there.
            dataGrid.Columns.Add("rNo", "序号");////序号
            dataGrid.Columns.Add("billDate", "单据日期");//单据日期
            dataGrid.Columns.Add("billNumber", "单据编号");//单据编号
            dataGrid.Columns.Add("billState", "单据状态");//单据状态
            dataGrid.Columns.Add("handlerName", "制单人");//制单人
            dataGrid.Columns.Add("operation", "操作");//操作
            dataGrid.Columns.Add("operation1", "");

            dataGrid.Columns["rNo"].Width = 60;
            // Widths are fixed from the grid width at load time, and billNumber fills the rest.
            // For a 1000-pixel grid: billDate 110, billState 96, handlerName 80, operation1 75.
            dataGrid.Columns["billDate"].Width = Convert.ToInt32(dataGrid.Width * 11 / 100);
            dataGrid.Columns["billNumber"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGrid.Columns["billState"].Width = Convert.ToInt32(dataGrid.Width * 9.6 / 100);
            dataGrid.Columns["handlerName"].Width = Convert.ToInt32(dataGrid.Width * 8 / 100);
            dataGrid.Columns["operation"].Width = 45;
            dataGrid.Columns["operation1"].Width = Convert.ToInt32(dataGrid.Width * 7.5 / 100);

            // Added after the fixed columns and before the base load handler runs.
            // SetPrintedCountValue fills it for each row.
            AddPrintedCountColumn();
            base.CalmebexGridModelControl_Load(sender, e);
        }

        /// <summary>
        /// 点击添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // Without create permission a warning is shown and the base add handling never runs.
            if (!UserPermission.PosRight_Erp_PosStockOverflowBill_Create)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "报溢单创建" + "(StockOverflowOrder)");
                return;
            }
            base.BtnAdd_Click(sender, e);
        }

        /// <summary>
        /// 加载数据到Grid上
        /// </summary>
        protected override void SetDatas2Grid()
        {
            base.SetDatas2Grid();

            StockOverflowOrderListRequest parameters = new StockOverflowOrderListRequest()
            {
                StartDate = startEndDate.StartDateTime,
                EndDate = startEndDate.EndDateTime,
                BillCode = txtBillNumber.TextBoxText
            };
            parameters.ShopIds = new List<long>() { CommonBasicData.PosBindInfo.StoreId };
            parameters.WhsIds = new List<long>() { CommonBasicData.XZGERPSetting.WhsId };
            //分页
            parameters.SkipCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            parameters.MaxResultCount = dataGrid.PageCount;
            //服务中心屏蔽相关条件
            if (CommonBasicData.PosBindInfo.AgencyAttribute == 1)
            {
                // Setting the lists to null removes the store and warehouse filters. The query is
                // then limited to bills in the BackCenter state.
                parameters.ShopIds = null;
                parameters.WhsIds = null;
                parameters.BillState = ErpBillState.BackCenter;
            }

            // Starts as an empty list so the check below still works if the request callback never
            // assigns it. Items may also come back null, and the check handles that too.
            List<StockOverflowOrderResponse> results = new List<StockOverflowOrderResponse>();
            //等待框
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                //网络请求
                var response = IocService.
                    NetworkRequestAsync<IErpAPI, StockOverflowOrderListResponse>(NetworkRequestEnum.StockOverflowBillOrderList, parameters).Result;
                // The async request is waited on with Result inside the loading-form callback. The
                // total count is stored on the grid before the page buttons are refreshed.
                dataGrid.DataCountTotal = response.TotalCount;
                results = response.Items;
            });

            //页码
            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);

            // With no results, the page buttons are still updated but no rows are added.
            if (results == null || results.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < results.Count; i++)
            {
                StockOverflowOrderResponse item = results[i];

                int index = dataGrid.Rows.Add();
                // The Tag keeps the full response object. ShowBillDetail and DeleteBill later read
                // BillId from CurrentRow.Tag.
                dataGrid.Rows[index].Tag = item;
                // Numbering continues across pages. For example, on page 2 with PageCount 20, the
                // first row shows 21.
                dataGrid["rNo", index].Value = (dataGrid.CurrentPage - 1) * dataGrid.PageCount + (i + 1);
                dataGrid["billDate", index].Value = item.BillDate.ToString("yyyy-MM-dd");
                dataGrid["billNumber", index].Value = item.BillCode;
                // The state text is the enum value's Description attribute.
                dataGrid["billState", index].Value = item.BillState.GetEnumAttribute<DescriptionAttribute>().Description;
                dataGrid["handlerName", index].Value = item.HandlerName;
                // Only NotReviewed bills get Edit and Delete links. Any other state shows View
                // only and leaves operation1 empty.
                if (item.BillState == ErpBillState.NotReviewed)
                {
                    dataGrid["operation", index].Value = "编辑";
                    dataGrid["operation1", index].Value = "删除";
                }
                else
                {
                    dataGrid["operation", index].Value = "查看";
                }

                dataGrid["operation", index].Style.Font = new Font("微软雅黑", 11, FontStyle.Bold | FontStyle.Underline);
                dataGrid["operation1", index].Style.Font = new Font("微软雅黑", 11, FontStyle.Bold | FontStyle.Underline);
                // The red delete styling is applied on every row, even when operation1 is empty.
                dataGrid["operation1", index].Style.ForeColor = Color.Red;
                dataGrid["operation1", index].Style.SelectionForeColor = Color.Red;

                SetPrintedCountValue(index, item.PrintedCount); //显示打印次数
            }
        }

        /// <summary>
        /// 显示单据详情
        /// </summary>
        /// <typeparam name="TForm"></typeparam>
        /// <param name="operation"></param>
        /// <param name="billId"></param>
        protected override DialogResult ShowBillDetail<TForm, T>(NetworkRequestEnum operation, long billId)
        {
            // The operation and billId arguments are not used. The detail query and the current
            // row's BillId are passed instead.
            return base.ShowBillDetail<CalmebexStockOverflowBillListDetailForm, StockOverflowOrderResponse>(NetworkRequestEnum.StockOverflowBillOrderListQuery,
                (dataGrid.CurrentRow.Tag as StockOverflowOrderResponse).BillId);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="billId"></param>
        protected override void DeleteBill(NetworkRequestEnum operation, long billId)
        {
            //权限控制
            if (!UserPermission.PosRight_Erp_PosStockOverflowBillList_Delete)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "报溢单删除" + "(CalmebexStockOverflowOrderList)");
                return;
            }
            // Runs only with delete permission. The passed arguments are replaced by the delete
            // request and the current row's BillId.
            base.DeleteBill(NetworkRequestEnum.StockOverflowBillOrderListDelete, (dataGrid.CurrentRow.Tag as StockOverflowOrderResponse).BillId);
        }
    }
}
