/*
 * Shows procurement inbound bills in a paged grid built on CalmebexGridModelControl. The load
 * handler sets up the named columns and a printed-count column, then hands over to the base load.
 * SetDatas2Grid turns the date range, the bill-code box, the bound store and the configured
 * warehouse into a paged list request, and writes one row per returned bill, keeping the bill
 * object in the row's Tag. ShowBillDetail and DeleteBill read that Tag back to get the bill Id,
 * and both adding and deleting first check a user permission flag.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// Class CalmebexProcurementOrderListControl.
    /// </summary>
    /// <seealso cref="CalmebexGridModelControl" />
    public partial class CalmebexProcurementOrderListControl : CalmebexGridModelControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalmebexProcurementOrderListControl"/> class.
        /// </summary>
        public CalmebexProcurementOrderListControl()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControl()
        {
            this.cirTop.TextContent = "采购入库列表";
        }

        /// <summary>
        /// 配置委托
        /// </summary>
        void InitEvent()
        {
        }

        /// <summary>
        /// Handles the Load event of the CalmebexProcurementOrderListControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override void CalmebexGridModelControl_Load(object sender, EventArgs e)
        {
            // SetDatas2Grid writes cells using these column names, so renaming a column needs the
            // same change there. Their order also matters, because the widths below are set by
            // index.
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
            // Widths are a share of the grid's width at load time. For a 1000-pixel grid, 1000 *
            // 11 / 100 is integer math and gives 110. 1000 * 9.6 / 100 is the double 96.0, which
            // Convert.ToInt32 turns into 96.
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * 11 / 100);
            dataGrid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * 9.6 / 100);
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width * 13.5 / 100);
            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width * 10.7 / 100);
            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * 8 / 100);
            dataGrid.Columns[7].Width = 45;
            dataGrid.Columns[8].Width = Convert.ToInt32(dataGrid.Width * 7.5 / 100);

            //添加打印次数列
            this.AddPrintedCountColumn();

            // Called last, so all the columns, including the printed-count one, already exist when
            // the base load handler runs.
            base.CalmebexGridModelControl_Load(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the BtnAdd control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // Without the create permission, a warning is shown and base.BtnAdd_Click is never
            // reached.
            if (!UserPermission.PosRight_Erp_PosBuyBill_Create)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "采购入库创建(ProcurementOrderList)");
                return;
            }
            base.BtnAdd_Click(sender, e);
        }

        /// <summary>
        /// Sets the datas2 grid.
        /// </summary>
        protected override void SetDatas2Grid()
        {
            base.SetDatas2Grid();
            // Paging is by offset. On page 3 with 20 rows per page, SkipCount is (3 - 1) * 20 = 40
            // and MaxResultCount is 20.
            var parameters = new ProcurementBillOrderListRequest()
            {
                StartTime = this.startEndDate.StartDateTime,
                EndTime = this.startEndDate.EndDateTime,
                BillCode = txtBillNumber.TextBoxText,
                ShopId = CommonBasicData.PosBindInfo.StoreId,
                WhsId = CommonBasicData.XZGERPSetting.WhsId,
                SkipCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount,
                MaxResultCount = dataGrid.PageCount
            };

            var results = new List<ProcurementBillOrderResponse>();
            // .Result blocks inside the callback until the request completes. The total and the
            // items are copied out so they can be used after ShowLoadingForm returns. If they are
            // never assigned, results stays the empty list created above and no rows are added.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var showItems = IocService.NetworkRequestAsync<IErpAPI, ProcurementBillOrderListResponse>(NetworkRequestEnum.ProcurementBillOrderList, parameters).Result;
                dataGrid.DataCountTotal = showItems.TotalCount;
                results = showItems.Items;
            });
            // The page buttons are refreshed before the empty check, so they reflect the new total
            // even when the page has no rows.
            this.pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);

            if (results == null || results.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < results.Count; i++)
            {
                var result = results[i];
                int rIndex = dataGrid.Rows.Add();
                // ShowBillDetail and DeleteBill later read the bill Id from this Tag.
                dataGrid.Rows[rIndex].Tag = result;
                // Row numbers continue across pages: on page 3 with 20 per page, the first row (i
                // = 0) shows 41.
                dataGrid["rNo", rIndex].Value = (dataGrid.CurrentPage - 1) * dataGrid.PageCount + (i + 1);
                dataGrid["billDate", rIndex].Value = result.BillDate.ToString("yyyy-MM-dd");
                dataGrid["billNumber", rIndex].Value = result.BillCode;
                dataGrid["billState", rIndex].Value = result.BillState.GetEnumAttribute<DescriptionAttribute>().Description;
                dataGrid["supplierName", rIndex].Value = result.CompanyName;
                //金额
                string text = result.Total.ToString("0.00");
                // Users who cannot see cost prices get *** in place of the amount.
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    text = "***";
                }
                dataGrid["billAmount", rIndex].Value = text;
                dataGrid["MakerName", rIndex].Value = result.MakerName;

                // Only bills in the 待确认 state get both edit and delete actions. Every other state
                // gets a view action only, and operation1 stays empty.
                if (result.BillState == ErpBillState.待确认)
                {
                    dataGrid["operation", rIndex].Value = "编辑";
                    dataGrid["operation1", rIndex].Value = "删除";
                }
                else
                {
                    dataGrid["operation", rIndex].Value = "查看";
                }
                dataGrid["operation", rIndex].Style.Font = new Font("微软雅黑", 11F, FontStyle.Bold | FontStyle.Underline);
                dataGrid["operation1", rIndex].Style.Font = new Font("微软雅黑", 11F, FontStyle.Bold | FontStyle.Underline);
                dataGrid["operation1", rIndex].Style.ForeColor = Color.Red;
                dataGrid["operation1", rIndex].Style.SelectionForeColor = Color.Red;
                //设置打印次数
                SetPrintedCountValue(rIndex, result.PrintedCount);
            }
        }

        /// <summary>
        /// 显示单据详情
        /// </summary>
        /// <typeparam name="TForm">The type of the t form.</typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="operation">The operation.</param>
        /// <param name="billId">The bill identifier.</param>
        /// <returns>DialogResult.</returns>
        protected override DialogResult ShowBillDetail<TForm, T>(NetworkRequestEnum operation, long billId)
        {
            // The operation and billId arguments are not used. The query request is fixed here,
            // and the Id comes from the current row's Tag, which must hold the
            // ProcurementBillOrderResponse stored by SetDatas2Grid.
            return base.ShowBillDetail<CalmebexProcurementOrderListDetailForm, ProcurementBillOrderResponse>(NetworkRequestEnum.ProcurementBillOrderListQuery, (dataGrid.CurrentRow.Tag as ProcurementBillOrderResponse).Id);
        }

        /// <summary>
        /// 删除单据 只能删除待确认状态的
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="billId"></param>
        protected override void DeleteBill(NetworkRequestEnum operation, long billId)
        {
            if (!UserPermission.PosRight_Erp_PosBuyBillList_Delete)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "采购入库删除(ProcurementOrderList)");
                return;
            }
            // The delete request is fixed here, and the bill Id comes from the current row's Tag
            // rather than from the parameters.
            base.DeleteBill(NetworkRequestEnum.ProcurementBillOrderListDelete, (dataGrid.CurrentRow.Tag as ProcurementBillOrderResponse).Id);
        }
    }
}
