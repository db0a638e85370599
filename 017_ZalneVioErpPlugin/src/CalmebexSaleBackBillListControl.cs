/*
 * Shows sales-return bills in a paged grid built on CalmebexGridModelControl. On load it defines
 * the columns, then runs the base load. SetDatas2Grid builds a paged request from the date range,
 * the bill-number box and the bound store, fetches one page inside a loading form, and adds one
 * row per bill with the response object stored in the row's Tag. The add and delete overrides
 * check user permissions before calling the base versions. The detail and delete overrides take
 * the bill id from the current row's Tag instead of from their parameters.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 销售退货列表控制层
    /// </summary>
    public partial class CalmebexSaleBackBillListControl : CalmebexGridModelControl
    {
        /// <summary>
        /// 控制层构造
        /// </summary>
        public CalmebexSaleBackBillListControl()
        {
            InitializeComponent();
            InitControl(); InitEvent();
        }

        private void InitControl()
        {
            this.cirTop.TextContent = "销售退货列表";
        }


        private void InitEvent()
        {

        }

        protected override void CalmebexGridModelControl_Load(object sender, EventArgs e)
        {
            // These column names are also used as cell keys in SetDatas2Grid and to hide whsName
            // below, so renaming one here means changing those uses too.
            this.dataGrid.Columns.Add("rNo", "序号");
            this.dataGrid.Columns.Add("billDate", "单据日期");
            this.dataGrid.Columns.Add("billNumber", "单据编号");
            this.dataGrid.Columns.Add("billState", "单据状态");
            this.dataGrid.Columns.Add("supplierName", "客户");
            this.dataGrid.Columns.Add("whsName", "仓库");
            this.dataGrid.Columns.Add("billAmount", "单据金额");
            this.dataGrid.Columns.Add("MakerName", "制单人");
            this.dataGrid.Columns.Add("operation", "操作");
            this.dataGrid.Columns.Add("operation1", "");

            this.dataGrid.Columns[0].Width = 60;
            // Widths are fractions of the grid width at load time. This line uses integer
            // arithmetic: a 1000-pixel grid gives 1000*11/100 = 110. The lines with decimal
            // factors compute a double that Convert.ToInt32 rounds, for example 1000*9.6/100 = 96.
            this.dataGrid.Columns[1].Width = Convert.ToInt32(this.dataGrid.Width * 11 / 100);
            // The bill-number column fills whatever width the other columns leave.
            this.dataGrid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGrid.Columns[3].Width = Convert.ToInt32(this.dataGrid.Width * 9.6 / 100);
            this.dataGrid.Columns[4].Width = Convert.ToInt32(this.dataGrid.Width * 13.5 / 100);
            this.dataGrid.Columns[5].Width = Convert.ToInt32(this.dataGrid.Width * 10.7 / 100);
            this.dataGrid.Columns[6].Width = Convert.ToInt32(this.dataGrid.Width * 10.7 / 100);
            this.dataGrid.Columns[7].Width = Convert.ToInt32(this.dataGrid.Width * 8 / 100);
            this.dataGrid.Columns[8].Width = 45;
            this.dataGrid.Columns[9].Width = Convert.ToInt32(this.dataGrid.Width * 7.5 / 100);
            // Adds the printed-count column after the fixed columns. SetPrintedCountValue fills it
            // for each row.
            AddPrintedCountColumn();

            base.CalmebexGridModelControl_Load(sender, e);

            //列表
            if (!CommonBasicData.ServerConfig.IsEnableMultipleWhs)
            {
                // Only hides the warehouse column. SetDatas2Grid still writes WhsName into it.
                this.dataGrid.Columns["whsName"].Visible = false;
            }
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // Without create permission the user only sees a warning, and the base add is skipped.
            if (!UserPermission.PosRight_Erp_PosSaleBackBill_Create)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "销售退货创建(CalmebexSaleBackBillList)");
                return;
            }

            base.BtnAdd_Click(sender, e);
        }

        protected override void SetDatas2Grid()
        {
            base.SetDatas2Grid();

            // Paging is zero-based on the server side. With page 3 and PageCount 20, SkipCount is
            // 40 and MaxResultCount is 20.
            SaleBackBillListRequest parameters = new SaleBackBillListRequest()
            {
                StartTime = startEndDate.StartDateTime,
                EndTime = startEndDate.EndDateTime,
                BillCode = txtBillNumber.TextBoxText,
                ShopId = CommonBasicData.PosBindInfo.StoreId,
                SkipCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount,
                MaxResultCount = dataGrid.PageCount
            };

            var results = new List<SaleBackBillResponse>();

            #region 请求Api获取数据显示

            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Result blocks on the request inside the loading form's delegate. The total count
                // and the items are taken from that one response.
                var reMsg = IocService.NetworkRequestAsync<IErpAPI, SaleBackBillListResponse>(NetworkRequestEnum.SaleBackBillList, parameters).Result;

                //回显总条数
                this.dataGrid.DataCountTotal = reMsg.TotalCount;
                results = reMsg.Items;
            });

            #endregion

            // The pager is updated before the empty check, so it also reflects a page with no
            // results.
            this.pageButton.SetNumberPage(this.dataGrid.CurrentPage, this.dataGrid.PageTotal);
            // A null or empty result returns without adding any rows.
            if (null == results || results.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < results.Count; i++)
            {
                // The row number continues across pages: on page 2 with PageCount 20, the first
                // row (i = 0) shows 21.
                SaleBackBillResponse item = results[i];
                int index = this.dataGrid.Rows.Add();
                // ShowBillDetail and DeleteBill later read the bill Id from this Tag on the
                // current row.
                this.dataGrid.Rows[index].Tag = item;
                //序号
                this.dataGrid["rNo", index].Value = (this.dataGrid.CurrentPage - 1) * this.dataGrid.PageCount + (i + 1);
                //单据日期
                this.dataGrid["billDate", index].Value = item.BillDate.ToString("yyyy-MM-dd");
                //单据编号
                this.dataGrid["billNumber", index].Value = item.BillCode;
                //单据状态
                this.dataGrid["billState", index].Value = item.BillState.GetEnumAttribute<System.ComponentModel.DescriptionAttribute>().Description;
                //客户
                this.dataGrid["supplierName", index].Value = item.CompanyName;
                //仓库
                this.dataGrid["whsName", index].Value = item.WhsName;
                //单据金额
                string orderAmountStr = item.Total.ToString("0.00");
                // Users who may not see whole prices get "***" instead of the formatted total.
                if (!CommonBasicData.UserInfo.IsVisibleWholePrice)
                {
                    orderAmountStr = "***";
                }
                this.dataGrid["billAmount", index].Value = orderAmountStr;
                //制单人
                this.dataGrid["MakerName", index].Value = item.MakerName;
                //操作
                if (item.BillState == ErpBillState.Draft)
                {
                    // Only draft bills can be edited or deleted. Other states get a view link, and
                    // their operation1 cell is left empty.
                    this.dataGrid["operation", index].Value = "编辑";
                    this.dataGrid["operation1", index].Value = "删除";
                }
                else
                {
                    this.dataGrid["operation", index].Value = "查看";
                }
                // The link-style fonts and the red delete colour are set on every row, including
                // rows whose operation1 cell is empty.
                this.dataGrid["operation", index].Style.Font = new Font("微软雅黑", 11, FontStyle.Bold | FontStyle.Underline);
                this.dataGrid["operation1", index].Style.Font = new Font("微软雅黑", 11, FontStyle.Bold | FontStyle.Underline);
                this.dataGrid["operation1", index].Style.ForeColor = Color.Red;
                this.dataGrid["operation1", index].Style.SelectionForeColor = Color.Red;
                SetPrintedCountValue(index, item.PrintedCount);
            }
        }

        /// <summary>
        /// 查看/编辑
        /// </summary>
        protected override DialogResult ShowBillDetail<TForm, T>(NetworkRequestEnum operation, long billId)
        {
            // The operation and billId parameters are ignored. The detail form always uses
            // SaleBackBillListQuery and the Id of the bill in the current row's Tag.
            return base.ShowBillDetail<CalmebexSaleBackBillListDetailForm, SaleBackBillResponse>(NetworkRequestEnum.SaleBackBillListQuery, (this.dataGrid.CurrentRow.Tag as SaleBackBillResponse).Id);
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override void DeleteBill(NetworkRequestEnum operation, long billId)
        {
            // A user without delete permission gets a warning, and the base delete is never
            // called.
            if (!UserPermission.PosRight_Erp_PosSaleBackBillList_Delete)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "销售退货删除(CalmebexSaleBackBillList)");
                return;
            }

            // The delete always uses SaleBackBillListDelete with the current row's bill Id,
            // whatever arguments were passed in.
            base.DeleteBill(NetworkRequestEnum.SaleBackBillListDelete, (this.dataGrid.CurrentRow.Tag as SaleBackBillResponse).Id);
        }
    }
}
