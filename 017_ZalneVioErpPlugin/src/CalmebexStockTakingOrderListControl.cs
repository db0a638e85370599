/*
 * A WinForms list control for stock-taking bills that shows one page at a time in a grid and sends
 * row actions to the base grid control. On load it adds seven columns and sizes most of them
 * relative to the grid width before the base load handler runs. SetDatas2Grid builds a request
 * from the date range, bill-number filter, store, warehouse and paging values, fetches it behind a
 * loading form, updates the total count and page buttons, then fills rows and tags each with its
 * response object. The detail and delete overrides ignore their arguments and take the bill id
 * from the current row's Tag, and the add and delete actions check user permissions first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Resources;
using ZalneVio.Services;

namespace ZalneVio.ErpPlugin
{
	public class CalmebexStockTakingOrderListControl : CalmebexGridModelControl
	{
		private IContainer components;

		/// <summary>
		/// The designer setup must run first so that the components container exists before the
		/// control is configured.
		/// </summary>
		public CalmebexStockTakingOrderListControl()
		{
			InitializeComponent();
			InitControl();
			InitEvent();
		}

		private void InitControl()
		{
			cirTop.TextContent = "库存盘点列表";
		}

		private void InitEvent()
		{
		}

		protected override void CalmebexGridModelControl_Load(object sender, EventArgs e)
        {
            dataGrid.Columns.Add("rNo", "序号");
            dataGrid.Columns.Add("billDate", "单据日期");
            dataGrid.Columns.Add("billNumber", "单据编号");
            dataGrid.Columns.Add("billState", "单据状态");
            dataGrid.Columns.Add("MakerName", "制单人");
            dataGrid.Columns.Add("operation", "操作");
            dataGrid.Columns.Add("operation1", "");
            dataGrid.Columns[0].Width = 60; 
            // Widths scale with the grid's current width: at 1000 pixels this gives 1000*11/100 =
            // 110 in integer math, while the 9.6% column gives 96.0 in double math.
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * 11 / 100);
            // The bill number column has no fixed width and takes whatever width the other columns
            // leave.
            dataGrid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * 9.6 / 100);
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width * 8 / 100);
            dataGrid.Columns[5].Width = 45;
            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * 7.5 / 100);
            base.CalmebexGridModelControl_Load(sender, e);
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // Without the create permission the base add action never runs.
            if (!UserPermission.PosRight_Erp_PosStockBilll_Create)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "盘点单创建(StockTaking)");
                return;
            }
            base.BtnAdd_Click(sender, e);
        }

		#region 重写
		/// <summary>
		/// 填充数据
		/// </summary>
        protected override void SetDatas2Grid()
        {
            base.SetDatas2Grid();
            // Paging values are derived from the current page: on page 3 with 20 rows per page,
            // SkipCount is 40 and MaxResultCount is 20.
            var parameters = new CalmebexStockTakingOrderListRequest
            {
                StartTime = startEndDate.StartDateTime,
                EndTime = startEndDate.EndDateTime,
                BillCode = txtBillNumber.TextBoxText,
                ShopId = CommonBasicData.PosBindInfo.StoreId,
                WhsId = CommonBasicData.XZGERPSetting.WhsId,
                SkipCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount,
                MaxResultCount = dataGrid.PageCount
            };
            var results = new List<CalmebexStockTakingOrderResponse>();
            // The request is awaited synchronously with Result inside the loading form, and the
            // lambda writes the total count and the items back into the enclosing variables.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var response = IocService.NetworkRequestAsync<IErpAPI, CalmebexStockTakingOrderListResponse>(NetworkRequestEnum.StockTakeOrderList, parameters).Result;
                dataGrid.DataCountTotal = response.TotalCount;
                results = response.Items;
            });


            // The page buttons are refreshed before the empty check, so an empty page still shows
            // the current paging state.
            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);
            if (results == null || results.Count <= 0)
            {
                return;
            }

            for (var i = 0; i < results.Count; i++)
            {
                var item = results[i];
                var rowIndex = dataGrid.Rows.Add();
                dataGrid.Rows[rowIndex].Tag = item;
                // Row numbers continue across pages: on page 3 with 20 rows per page, the first
                // row shows 41.
                dataGrid["rNo", rowIndex].Value = (dataGrid.CurrentPage - 1) * dataGrid.PageCount + (i + 1);
                dataGrid["billDate", rowIndex].Value = item.BillDate.ToString("yyyy-MM-dd");
                dataGrid["billNumber", rowIndex].Value = item.BillCode;
                dataGrid["billState", rowIndex].Value = item.BillState.GetEnumAttribute<DescriptionAttribute>().Description;
                dataGrid["MakerName", rowIndex].Value = item.MakerName;
                // Only unexecuted bills get both edit and delete links. Other bills get a view
                // link, and their second action cell stays empty but still receives the red
                // underlined style below.
                if(item.BillState == ErpBillState.UnExecuted)
                {
                    dataGrid["operation", rowIndex].Value = "编辑";
                    dataGrid["operation1", rowIndex].Value = "删除";
                }
                else
                {
                   dataGrid["operation", rowIndex].Value = "查看";
                }
                dataGrid["operation", rowIndex].Style.Font = new Font("微软雅黑", 11F, FontStyle.Bold | FontStyle.Underline);
                dataGrid["operation1", rowIndex].Style.Font = new Font("微软雅黑", 11F, FontStyle.Bold | FontStyle.Underline);
                dataGrid["operation1", rowIndex].Style.ForeColor = Color.Red;
                dataGrid["operation1", rowIndex].Style.SelectionForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Whatever form type, operation or id the caller passes, this always opens the stock-take
        /// detail form with the list-query operation.
        /// </summary>
        protected override DialogResult ShowBillDetail<TForm, T>(NetworkRequestEnum operation, long billId)
        {
            // The bill id comes from the selected row's Tag, not from the arguments, so a row must
            // be selected and tagged with a CalmebexStockTakingOrderResponse; otherwise the cast
            // yields null and reading Id throws.
            return base.ShowBillDetail<CalmebexStockTakeOrderListDetailForm, CalmebexStockTakingOrderResponse>(NetworkRequestEnum.StockTakeOrderListQuery, (dataGrid.CurrentRow.Tag as CalmebexStockTakingOrderResponse).Id);
        }

        /// <summary>
        /// A missing delete permission stops the action before the base delete is reached. The
        /// operation and id arguments are replaced by the stock-take delete operation and the
        /// selected row's tagged id.
        /// </summary>
        protected override void DeleteBill(NetworkRequestEnum operation, long billId)
        {
            if (!UserPermission.PosRight_Erp_PosStockBilllList_Delete)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "盘点单删除(CalmebexStockTakingOrderList)");
                return;
            }
            base.DeleteBill(NetworkRequestEnum.StockTakeOrderListDelete, (dataGrid.CurrentRow.Tag as CalmebexStockTakingOrderResponse).Id);
        }

		#endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			// Only a disposing call releases the designer components; a finalizer call skips
			// straight to the base.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}

		#endregion
	}
}
