/*
 * Shows delivery bills one page at a time in a grid, filtered by date range, bill code and
 * receiving organization, on top of a base grid control. The load override builds the columns, and
 * server settings decide which of them are visible. SetDatas2Grid builds a query from the filter
 * controls and the current page, fetches one page and writes each bill through SetGridRowData,
 * which stores the bill in the row's Tag. The detail and delete overrides read the bill id back
 * from that Tag. Picking a different organization replaces _organizationData and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonData;
using ZalneVio.Services;
using ZalneVio.InterfaceCore.NetworkService;

namespace ZalneVio.ErpPlugin
{
    public partial class CalmebexDeliveryBillListControl : CalmebexGridModelControl
    {
        /// <summary>
        /// Holds the current receiving-organization filter. The initial placeholder sets only Code
        /// and Name to an "all" label; SetDatas2Grid adds an organization filter only when the
        /// selection has a nonzero Id.
        /// </summary>
        private VELNOLIAErpStoreResponse _organizationData = new VELNOLIAErpStoreResponse { Code = "全部配送中心", Name = "全部配送中心" };

        /// <summary>
        /// 配送单列表
        /// </summary>
        public CalmebexDeliveryBillListControl()
        {
            // InitializeComponent creates txtOrganization, so it has to run before InitControl
            // resizes that control and InitEvent subscribes to its clicks.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region -------------- 初始化
        private void InitControl()
        {
            cirTop.TextContent = "配送单列表";
            // For this agency setting with chain-shop management on, the filter label changes and
            // the toolbar is compacted. Each control is narrowed and placed 10 px after the
            // previous one. For example, if startEndDate is at X=10 with width 250, it becomes 220
            // wide and txtBillNumber moves to X=240.
            if (CommonBasicData.PosBindInfo.AgencyAttribute == 1 && CommonBasicData.ServerConfig.IsEnableChainShopManage)
            {
                _organizationData = new VELNOLIAErpStoreResponse { Code = "全部要货机构", Name = "全部要货机构" };
                this.txtOrganization.TextBox.DefaultText = "全部要货机构";

                startEndDate.Width -= 30;
                txtBillNumber.KeyboardIconPoint = Point.Empty;
                txtBillNumber.Width -= 30;
                txtBillNumber.Location = new Point(startEndDate.Location.X + startEndDate.Width + 10, txtBillNumber.Location.Y);
                txtOrganization.Width -= 30;
                txtOrganization.Location = new Point(txtBillNumber.Location.X + txtBillNumber.Width + 10, txtBillNumber.Location.Y);
                btnSearch.GTextPoint = Point.Empty;
                btnSearch.Width = 60;
                btnSearch.Location = new Point(txtOrganization.Location.X + txtOrganization.Width + 10, txtBillNumber.Location.Y);
                btnAdd.GTextPoint = Point.Empty;
                btnAdd.Width = 60;
                btnAdd.Location = new Point(btnSearch.Location.X + btnSearch.Width + 10, txtBillNumber.Location.Y);
            }
        }

        private void InitEvent()
        {
            // Clicking the text box or its button both open the organization picker.
            this.txtOrganization.TextBox.Click += OperationButton_Click;
            this.txtOrganization.OperationButton.Click += OperationButton_Click;
        }
        #endregion

        #region -------------- 重写父类
        /// <summary>
        /// Columns are added in a fixed order, so "rNo" is column index 0, which SetDatas2Grid
        /// writes by index.
        /// </summary>
        protected override void CalmebexGridModelControl_Load(object sender, EventArgs e)
        {
            //往Grid内增加Column
            dataGrid.Columns.Add("rNo", "序号");
            dataGrid.Columns.Add("billDate", "单据日期");
            dataGrid.Columns.Add("billNumber", "单据编号");
            dataGrid.Columns.Add("billState", "单据状态");
            dataGrid.Columns.Add("outOrganizationName", "调出机构");
            dataGrid.Columns.Add("outWarehouseName", "调出仓库");
            dataGrid.Columns.Add("inOrganizationName", "要货机构");
            dataGrid.Columns.Add("inWarehouseName", "要货仓库");
            dataGrid.Columns.Add("deliveryQty", "配送数量");
            dataGrid.Columns.Add("deliverySubUnitQty", "配送副单位数量");
            dataGrid.Columns.Add("total", "金额");
            dataGrid.Columns.Add("acceptanceStateName", "验收状态");
            dataGrid.Columns.Add("makerName", "制单人");
            dataGrid.Columns.Add("operation", "操作");
            dataGrid.Columns.Add("operation1", "");
            // Organization columns are hidden without chain-shop management, and warehouse columns
            // without multiple warehouses.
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
            
            dataGrid.Columns["rNo"].Width = 60;
            // The widths are fractions of the grid width. With a grid 1000 px wide, billDate gets
            // 1000*11/100 = 110 and each 9.6% column gets 96, while billNumber fills whatever
            // space is left.
            dataGrid.Columns["billDate"].Width = Convert.ToInt32(dataGrid.Width * 11 / 100);
            dataGrid.Columns["billNumber"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGrid.Columns["billState"].Width = Convert.ToInt32((dataGrid.Width * 9.6 / 100));
            dataGrid.Columns["outOrganizationName"].Width = Convert.ToInt32((dataGrid.Width * 9.6 / 100));
            dataGrid.Columns["outWarehouseName"].Width = Convert.ToInt32((dataGrid.Width * 9.6 / 100));
            dataGrid.Columns["deliverySubUnitQty"].Width = 115;
            // The sub-unit quantity column starts hidden and is shown only when sub-units are
            // enabled.
            dataGrid.Columns["deliverySubUnitQty"].Visible = false;
            if (CommonBasicData.ServerConfig.EnableSubUnit)
            {
                dataGrid.Columns["deliverySubUnitQty"].Visible = true;
            }
            // These run after the server-setting checks above, so both outbound columns end up
            // hidden whatever those settings are.
            dataGrid.Columns["outOrganizationName"].Visible = false;
            dataGrid.Columns["outWarehouseName"].Visible = false;
            dataGrid.Columns["inOrganizationName"].Width = Convert.ToInt32((dataGrid.Width * 9.6 / 100));
            dataGrid.Columns["inWarehouseName"].Width = Convert.ToInt32((dataGrid.Width * 9.6 / 100));
            dataGrid.Columns["acceptanceStateName"].Width = Convert.ToInt32((dataGrid.Width * 9.6 / 100));
            dataGrid.Columns["makerName"].Width = Convert.ToInt32(dataGrid.Width * 8 / 100);
            dataGrid.Columns["operation"].Width = 45;
            dataGrid.Columns["operation1"].Width = Convert.ToInt32((dataGrid.Width * 7.5 / 100));
            // The printed-count column is added after this control's own columns, so it follows
            // "operation1".
            AddPrintedCountColumn();
            base.CalmebexGridModelControl_Load(sender, e);
        }

        /// <summary>
        /// 按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            // Creating a bill is refused with a warning, before the base add runs, unless the user
            // has the create right.
            if (!CommonData.UserPermission.PosRight_Erp_PosDeliveryBill_Create)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "配送单创建(DeliveryBill)");
                return;
            }
            base.BtnAdd_Click(sender, e);
        }

        /// <summary>
        /// 从接口获取数据并显示到列表里
        /// </summary>
        protected override void SetDatas2Grid()
        {
            base.SetDatas2Grid();

            // Paging is zero-based on the server. For example, page 3 with PageCount 20 gives
            // SkipCount 40 and MaxResultCount 20. The query is always limited to the bound store
            // and the configured warehouse as the source.
            var parameters = new DeliveryBillGetAllInput
            {
                StartDate = startEndDate.StartDateTime,
                EndDate = startEndDate.EndDateTime,
                BillCode = txtBillNumber.TextBoxText,
                FromShopIds = new List<long> { CommonBasicData.PosBindInfo.StoreId },
                FromWhsIds = new List<long> { CommonBasicData.XZGERPSetting.WhsId },
                SkipCount = (this.dataGrid.CurrentPage - 1) * dataGrid.PageCount,
                MaxResultCount = this.dataGrid.PageCount
            };
            if (_organizationData != null && _organizationData.Id != 0)
            {
                // When a real organization is picked, the query is narrowed to that receiving
                // shop.
                parameters.ToShopIds=new List <long>() {_organizationData.Id};
            }
            List<DeliveryBillDto> results = new List<DeliveryBillDto>();
            // results is filled inside the lambda and read after ShowLoadingForm returns. The
            // total count stored on the grid is used to compute the number of pages.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var result = IocService.NetworkRequestAsync<IErpAPI, PagedResultDto<DeliveryBillDto>>(NetworkRequestEnum.DeliveryBillOrderList, parameters).Result;
                this.dataGrid.DataCountTotal = result.TotalCount; //计算页码用
                results = result.Items;
            });
            // The pager is updated before the empty check, so it reflects the new total even when
            // the page has no rows.
            pageButton.SetNumberPage(this.dataGrid.CurrentPage, this.dataGrid.PageTotal);

            //往DataGridView内赋值
            if (results == null || results.Count <= 0)
            {
                return;
            }

            //往DataGridView内循环赋值
            for (int i = 0; i < results.Count; i++)
            {
                var r = results[i];
                int index = dataGrid.Rows.Add();
                // The row number continues across pages. On page 3 with PageCount 20, the first
                // row shows 41.
                dataGrid[0, index].Value = ((this.dataGrid.CurrentPage - 1) * dataGrid.PageCount + (i + 1));
                SetGridRowData(index, r);
            }
        }

        /// <summary>
        /// 通过操作行里的按钮来显示具体的Form，如完善资料Form
        /// </summary>
        /// <typeparam name="TForm"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="operation"></param>
        /// <param name="billId"></param>
        /// <returns></returns>
        protected override DialogResult ShowBillDetail<TForm, T>(NetworkRequestEnum operation, long billId)
        {
            // The bill comes from the current row's Tag, set by SetGridRowData, not from the
            // billId parameter. The current row therefore has to be one this control filled.
            var dto = this.dataGrid.CurrentRow.Tag as DeliveryBillDto;
            var oldId = dto.BillId;

            // This always opens CalmebexDeliveryBillDetailForm with the delivery detail request,
            // whatever type arguments the caller passed.
            var result = base.ShowBillDetail<CalmebexDeliveryBillDetailForm, DeliveryBillDto>(NetworkRequestEnum.DeliveryBillOrderListQuery, oldId);

            // After OK, only this bill is fetched again and its row redrawn in place, so the rest
            // of the page and the selection stay as they are.
            if (result == DialogResult.OK)
            {
                DeliveryBillDto newDto = null;
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    newDto = IocService.NetworkRequestAsync<IErpAPI, DeliveryBillDto>(NetworkRequestEnum.DeliveryBillOrderListQuery, oldId).Result;
                });
                if (newDto != null)
                {
                    SetGridRowData(this.dataGrid.CurrentRow.Index, newDto);
                }
            }

            return result;
        }

        /// <summary>
        /// 删除行记录的具体操作
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="billId"></param>
        protected override void DeleteBill(NetworkRequestEnum operation, long billId)
        {
            // Deleting is refused with a warning unless the user has the delete right.
            if (!CommonData.UserPermission.PosRight_Erp_PosDeliveryBillList_Delete)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "配送单删除(DeliveryBillList)");
                return;
            }
                // The delete request and the id from the current row's Tag are used instead of the
                // arguments passed in.
                base.DeleteBill(NetworkRequestEnum.DeliveryBillOrderListDelete, (this.dataGrid.CurrentRow.Tag as DeliveryBillDto).BillId);
        }
        #endregion

        #region -------------- 控件事件
        private void OperationButton_Click(object sender,EventArgs e)
        {
            SelectVELNOLIADeliveryCheckOrganizationForm form = new SelectVELNOLIADeliveryCheckOrganizationForm();
            // The current selection is handed to the picker so it can start from it.
            form.Result = _organizationData;

            //弹出Form
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            VELNOLIAErpStoreResponse result = form.Result as VELNOLIAErpStoreResponse;
            // Only a selection with a different Id replaces the filter, updates the label and
            // reloads the grid. Choosing the same organization again leaves the list untouched.
            if (this._organizationData.Id != result.Id)
            {
                this._organizationData = result;
                this.txtOrganization.Content = _organizationData.Name;

                InitDatas2Grid();
            }
        }
        #endregion

        #region -------------- 其它方法

        /// <summary>
        /// 设置行单元格的值
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="r"></param>
        private void SetGridRowData(int rowIndex, DeliveryBillDto r)
        {
            // The Tag keeps the whole bill for ShowBillDetail and DeleteBill to read back.
            dataGrid.Rows[rowIndex].Tag = r;
            dataGrid["billDate", rowIndex].Value = r.BillDate.ToString("yyyy-MM-dd");
            dataGrid["billNumber", rowIndex].Value = r.BillCode;
            // The state text is the Description attribute on the bill state's enum value.
            dataGrid["billState", rowIndex].Value = r.BillState.GetEnumAttribute<DescriptionAttribute>().Description;
            dataGrid["outOrganizationName", rowIndex].Value = r.FromShopName;
            dataGrid["outWarehouseName", rowIndex].Value = r.FromWhsName;
            dataGrid["inOrganizationName", rowIndex].Value = r.ToShopName;
            dataGrid["inWarehouseName", rowIndex].Value = r.ToWhsName;
            // The "0.###" format keeps up to three decimals and drops trailing zeros: 12.50 shows
            // as "12.5" and 3.000 as "3".
            dataGrid["deliveryQty", rowIndex].Value = r.DeliveryQty.ToString("0.###");
            // A missing sub-unit quantity shows as an empty cell rather than 0.
            dataGrid["deliverySubUnitQty", rowIndex].Value = r.SubUnitQty.HasValue ? r.SubUnitQty.Value.ToString("0.###") : "";
            var total = r.Total.ToString("0.##");
            // Users who may not see delivery prices get "***" in place of the amount.
            if (!CommonBasicData.UserInfo.IsVisibleDeliveryPrice)
            {
                total = "***";
            }
            dataGrid["total", rowIndex].Value = total;
            dataGrid["acceptanceStateName", rowIndex].Value = r.AcceptanceStateName;
            dataGrid["makerName", rowIndex].Value = r.MakerName;

            // Draft bills get edit and delete actions. Other bills offer only view, and the second
            // action cell is blanked, since SetGridRowData also rewrites existing rows.
            if (r.BillState == ErpBillState.Draft)
            {
                dataGrid["operation", rowIndex].Value = "编辑";
                dataGrid["operation1", rowIndex].Value = "删除";
            }
            else
            {
                dataGrid["operation", rowIndex].Value = "查看";
                dataGrid["operation1", rowIndex].Value = "";
            }
            // Both action cells are styled bold and underlined, and the delete cell is red even
            // when selected.
            dataGrid["operation", rowIndex].Style.Font = new Font("微软雅黑", 11, FontStyle.Bold | FontStyle.Underline);
            dataGrid["operation1", rowIndex].Style.Font = new Font("微软雅黑", 11, FontStyle.Bold | FontStyle.Underline);
            dataGrid["operation1", rowIndex].Style.ForeColor = Color.Red;
            dataGrid["operation1", rowIndex].Style.SelectionForeColor = Color.Red;
            // The printed count is written through the base control's helper into the column added
            // by AddPrintedCountColumn.
            SetPrintedCountValue(rowIndex, r.PrintedCount);
        }
        #endregion
    }
}
