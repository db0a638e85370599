/*
 * Shows a paged list of sales outbound bills in a grid inherited from CalmebexGridModelControl,
 * fetching one page at a time from the ERP network service. The load override defines the columns,
 * then calls the base load, then hides the warehouse column when multi-warehouse management is
 * off. SetDatas2Grid builds a request from the date range, bill number, store and page position,
 * runs it under a loading form, and stores each returned bill on its row's Tag. Cell clicks,
 * detail display and deletion all read the bill back from that Tag. Adding and deleting first
 * check the user's permissions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZalneVio.BusinessControls;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using ZalneVio.Resources;
using System.Drawing;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 销售出库
    /// </summary>
    public partial class CalmebexSaleBillListControl : CalmebexGridModelControl
    {
        /// <summary>
        /// 销售出库
        /// </summary>
        public CalmebexSaleBillListControl()
        {
            // Designer setup runs before the title text and event setup.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            cirTop.TextContent = "销售出库列表";
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            
        }

        /// <summary>
        /// 界面Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void CalmebexGridModelControl_Load(object sender, EventArgs e)
        {
            //表格赋列
            dataGrid.Columns.Add("rNo", "序号");
            // Column names are the keys used when filling rows and when handling clicks, and the
            // width settings below address these columns by position, so the order here matters.
            dataGrid.Columns.Add("billDate", "单据日期");
            dataGrid.Columns.Add("billNumber", "单据编号");
            dataGrid.Columns.Add("billState", "单据状态");
            dataGrid.Columns.Add("supplierName", "客户");
            dataGrid.Columns.Add("whsName", "仓库");
            dataGrid.Columns.Add("billAmount", "单据金额");
            dataGrid.Columns.Add("MakerName", "制单人");
            dataGrid.Columns.Add("operation", "操作");
            dataGrid.Columns.Add("operation1", "");
            //表格列宽自适应
            dataGrid.Columns[0].Width = 60;
            // Widths are percentages of the grid width at load time; for example, a 1000 px grid
            // gives the date column 110 px and the state column 96 px.
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width*11/ 100);
            // The bill number column takes whatever width the sized columns leave over.
            dataGrid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width*9.6/100);
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width*13.5/ 100);
            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width*10.7 / 100);
            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width*10.7/ 100);
            dataGrid.Columns[7].Width = Convert.ToInt32(dataGrid.Width*8/ 100);
            dataGrid.Columns[8].Width = 45;
            dataGrid.Columns[9].Width = Convert.ToInt32(dataGrid.Width*7.5/ 100);
            //打印次数
            this.AddPrintedCountColumn();
            // Columns are added, including the printed count column, before the base load runs,
            // and the warehouse column is hidden only afterwards.
            base.CalmebexGridModelControl_Load(sender, e);
            //是否启用多仓库管理，不启用多库隐藏仓库
            if (!CommonBasicData.ServerConfig.IsEnableMultipleWhs)
            {
                // The column is only hidden; rows still fill whsName.
                dataGrid.Columns["whsName"].Visible = false;
            }
        }

        /// <summary>
        /// 添加事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            ////用户权限判断
            if (!UserPermission.PosRight_Erp_PosSaleBill_Create)
            {
                // Without create permission a warning is shown and the base add is never called.
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购退货创建(CalmebexSaleBackBillList)");
                return;
            }

            base.BtnAdd_Click(sender, e);
        }

        /// <summary>
        /// 绑定表格数据
        /// </summary>
        protected override void SetDatas2Grid()
        {
            //设置grid
            base.SetDatas2Grid();
            // Paging is zero-based on the server. Page 3 with 20 rows per page gives SkipCount 40
            // and MaxResultCount 20.
            SaleBillListRequest parameters = new SaleBillListRequest()
            {
                StartTime = startEndDate.StartDateTime,
                EndTime = startEndDate.EndDateTime,
                BillCode = txtBillNumber.TextBoxText,
                ShopId = CommonBasicData.PosBindInfo.StoreId,
                SkipCount=(dataGrid.CurrentPage - 1) * dataGrid.PageCount,
                MaxResultCount=dataGrid.PageCount
            };
            // Starts as an empty list, so the empty check below still holds if the loading action
            // does not assign it.
            var results = new List<SaleBillResponse>();
            //Loading
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                //提交数据到服务器
                SaleBillListResponse saleBillListResponse = IocService.NetworkRequestAsync<IErpAPI, SaleBillListResponse>
                    (NetworkRequestEnum.SaleBillList, parameters).Result;
                // The total count is stored before the page buttons are refreshed below.
                dataGrid.DataCountTotal = saleBillListResponse.TotalCount;
                results = saleBillListResponse.Items;
            }, null);
            // The page buttons are refreshed even when the page comes back empty.
            pageButton.SetNumberPage(this.dataGrid.CurrentPage, this.dataGrid.PageTotal);
            // A null or empty Items list leaves the grid with no new rows.
            if (results == null || results.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < results.Count; i++)
            {
                var model = results[i];
                int index = dataGrid.Rows.Add();
                // The bill is kept on the row so that click handling, detail display and deletion
                // can read it back.
                dataGrid.Rows[index].Tag = model;
                // Row numbers continue across pages. On page 2 with 20 rows per page, the first
                // row shows 21.
                dataGrid["rNo", index].Value = (dataGrid.CurrentPage - 1) * dataGrid.PageCount + (i+1);
                dataGrid["billDate", index].Value = model.BillDate.ToString("yyyy-MM-dd");
                dataGrid["billNumber", index].Value = model.BillCode;
                // The state text comes from the DescriptionAttribute on the enum value.
                dataGrid["billState", index].Value = model.BillState.GetEnumAttribute<DescriptionAttribute>().Description;
                dataGrid["supplierName", index].Value = model.CompanyName;
                //仓库
                dataGrid["whsName", index].Value = model.WhsName;
                // The amount is formatted with two decimals, so 12.5 becomes "12.50", and it is
                // masked as *** for users who may not see wholesale prices.
                string total = model.Total.ToString("0.00");
                //实收金额
                if (!CommonBasicData.UserInfo.IsVisibleWholePrice)
                {
                    total = "***";
                }
                dataGrid["billAmount", index].Value = total;
                dataGrid["MakerName", index].Value = model.MakerName;
                //操作
                if (model.BillState == ErpBillState.Draft)
                {
                    // A draft bill can always be edited; a delete action is offered only when its
                    // code does not contain "C-".
                    if (!model.BillCode.Contains("C-"))
                    {
                        dataGrid["operation", index].Value = "编辑";
                        dataGrid["operation1", index].Value = "删除";
                    }
                    else
                    {
                        dataGrid["operation", index].Value = "编辑";
                    }
                }
                else
                {
                    // A non-draft bill only offers View, and operation1 stays empty.
                    dataGrid["operation", index].Value = "查看";
                }
                // Both action cells are styled bold and underlined, and the delete cell is drawn
                // red even when selected.
                dataGrid["operation", index].Style.Font = new Font("微软雅黑", 11F, FontStyle.Bold | FontStyle.Underline);
                dataGrid["operation1", index].Style.Font = new Font("微软雅黑", 11F, FontStyle.Bold | FontStyle.Underline);
                dataGrid["operation1", index].Style.ForeColor = Color.Red;
                dataGrid["operation1", index].Style.SelectionForeColor = Color.Red;
                // Fills the printed count column added during load.
                SetPrintedCountValue(index, model.PrintedCount);
            }
        }

        /// <summary>
        /// 表格单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report an index of -1 and skip the fee-share check.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (this.dataGrid.Columns[e.ColumnIndex].Name == "operation" || this.dataGrid.Columns[e.ColumnIndex].Name == "operation1")
                {
                    var rowModel = this.dataGrid.Rows[e.RowIndex].Tag as SaleBillResponse;
                    var optionColumnValue = dataGrid[e.ColumnIndex, e.RowIndex].Value;
                    // Only bills with fee-share data are intercepted; the tip is shown and the
                    // method returns before the base click handling runs.
                    if (rowModel != null && rowModel.HasFeeShare && optionColumnValue != null)
                    {
                        if (optionColumnValue.ToString().Equals("查看"))
                        {
                            MessageBoxEx.ShowCommonTip(this, "该单据含费用分摊数据，请到 Web 端查看");
                            return;
                        }
                        else if (optionColumnValue.ToString().Equals("编辑"))
                        {
                            MessageBoxEx.ShowCommonTip(this, "该单据含费用分摊数据，请到 Web 端编辑");
                            return;
                        }
                        else if (optionColumnValue.ToString().Equals("删除"))
                        {
                            MessageBoxEx.ShowCommonTip(this, "该单据含费用分摊数据，请到 Web 端删除");
                            return;
                        }
                    }
                }
            }
            // Every other click, including action clicks on bills without fee-share data, goes to
            // the base handler.
            base.DataGrid_CellClick(sender, e);
        }

        /// <summary>
        /// 显示单据页面
        /// </summary>
        /// <typeparam name="TForm">页面类型</typeparam>
        /// <typeparam name="T">请求和返回类型</typeparam>
        /// <param name="operation">操作类型</param>
        /// <param name="billId">单据Id</param>
        /// <returns></returns>
        protected override DialogResult ShowBillDetail<TForm, T>(NetworkRequestEnum operation, long billId)
        {
            // The type arguments and bill id passed in are ignored. The detail form, the
            // SaleBillResponse type, the SaleBillListQuery request and the current row's bill Id
            // are always used instead.
            return base.ShowBillDetail<CalmebexSaleBillListDetailForm, SaleBillResponse>
                (NetworkRequestEnum.SaleBillListQuery, ((dataGrid.CurrentRow.Tag as SaleBillResponse)).Id);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="operation">请求类型</param>
        /// <param name="billId">单据Id</param>
        protected override void DeleteBill(NetworkRequestEnum operation, long billId)
        {
            ////用户权限判断
            if (!UserPermission.PosRight_Erp_PosSaleBillList_Delete)
            {
                // Without delete permission a warning is shown and nothing is deleted.
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "销售出库删除(CalmebexSaleBackBillList)");
                return;
            }
            // The passed operation and id are replaced by SaleBillListDelete and the Id of the
            // bill on the current row.
            base.DeleteBill(NetworkRequestEnum.SaleBillListDelete, ((dataGrid.CurrentRow.Tag as SaleBillResponse)).Id);
        }
    }
}
