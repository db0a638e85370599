/*
 * Shows a branch transfer-in bill and posts it to the server. Load fills the header labels from
 * BillData and adds a grid row for each detail line with a positive MQty, hiding price and amount
 * when cost prices are not visible. SizeChanged reflows the header labels and resizes the columns.
 * OK, or Enter in the grid, checks the posting permission, sends the bill number with bill type
 * 188 behind a loading form, and on success prints the bill and closes. The quantity-edit handlers
 * recompute the amount from the raw price kept in the price cell's Tag.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace ZalneVio.ErpPlugin
{
    public partial class VELLEZOBranchTransfersInOrderDetailForm : ContentForm
    {
        /// <summary>
        /// Must be set before the form loads, since Load and BtnOk_Click read it without a null
        /// check.
        /// </summary>
        public YLSSTypeBillInSearchResponse BillData { get; set; }

        public VELLEZOBranchTransfersInOrderDetailForm()
        {
            // Runs first because InitControl and InitEvent use controls that InitializeComponent
            // creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        
        private void InitControl()
        {
            DynamicLayout = true;
            cirTop.GTextPoint = Point.Empty;
        }

        private void InitEvent()
        {
            this.Load += VELLEZODeliveryCheckForm_Load;

            this.SizeChanged += VELLEZODeliveryCheckForm_SizeChanged;
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Stops before any network call when the user lacks the posting right.
            if (!UserPermission.PosRight_Erp_ObneniaPosSTypeInBill_DoPosting)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "分支机构调拨入库(DataGrid_CellDoubleClick)");
                return;
            }
            var basicInfo = CommonBasicData.VELLEZOStoreSettingInfo;
            VELLEZOBranchBillPostRequest pushParameter = new VELLEZOBranchBillPostRequest
            {
                BillType = 188,
                BillNumberId = BillData.BillNumberId,
                OperatorCode = basicInfo.CheckerCode
            };
            // This becomes true only once the post request has returned a response with Result
            // true; only then does the bill print and the form close.
            string postInfo = string.Empty;
            bool pIsSuccess = false;
            // pIsSuccess and postInfo are filled by the lambda and read right after
            // ShowLoadingForm returns, so the check below sees the lambda's outcome; a null
            // response leaves pIsSuccess false and postInfo null.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var res = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.BranchBillPost, pushParameter).Result;
                postInfo = res?.Info;
                if (res != null && res.Result)
                    pIsSuccess = true;
            });
            if (!pIsSuccess)
            {
                MessageBoxEx.ShowMessage("执行失败，服务器返回消息", postInfo ?? string.Empty);
                return;
            }
            // Runs only after a successful post, then closes the form with an OK result.
            PrintManager.PrintBillService<ErpBranchTransfersInOrder4DemandGoodsOrder>(BillData);
            this.DialogResultOKClose();
        }

        private void VELLEZODeliveryCheckForm_Load(object sender, EventArgs e)
        {
            // Widths scale with the grid, e.g. an 864-pixel grid gives 100 px to columns 1, 3, 4
            // and 5 and 75 px to columns 6 to 9.
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * 0.11574074074074074);
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * 0.11574074074074074);
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width * 0.11574074074074074);
            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width * 0.11574074074074074);

            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * 0.08680555555555555);
            dataGrid.Columns[7].Width = Convert.ToInt32(dataGrid.Width * 0.08680555555555555);
            dataGrid.Columns[8].Width = Convert.ToInt32(dataGrid.Width * 0.08680555555555555);
            dataGrid.Columns[9].Width = Convert.ToInt32(dataGrid.Width * 0.08680555555555555);

            //头部栏
            lblHandleMan.TextContent = BillData.EName;//经手人
            lblBranch.TextContent = BillData.InSName;//分支机构
            lblDepartment.TextContent = BillData.DName;//部门
            lblOutWarehouse.TextContent = BillData.KName;//出库仓库
            lblInWarehouse.TextContent = BillData.InKName;//入库仓库

            // Lines with MQty of zero or less get no row, but the sequence number still uses the
            // detail index, so skipping the second line shows 1, 3.
            for (int i = 0; i < BillData.Detail.Count; i++)
            {
                var billDetail = BillData.Detail[i];
                decimal rQty = billDetail.MQty;//是否来货 来货数量
                if (rQty <= 0)
                    continue;
                var row = dataGrid.Rows.Add();
                // The row Tag keeps the detail object so later handlers can read its MQty.
                dataGrid.Rows[row].Tag = billDetail;
                dataGrid[0, row].Value = i + 1;//序号
                dataGrid[1, row].Value = billDetail.PCode;//商品编码
                dataGrid[2, row].Value = billDetail.PName;//商品名称
                dataGrid[3, row].Value = billDetail.ProduceDate;//生产日期
                dataGrid[4, row].Value = billDetail.ValidDate;//效期至
                dataGrid[5, row].Value = billDetail.GoodsNumber;//批次号
                dataGrid[6, row].Value = billDetail.MUnitName;//调拨单位
                dataGrid[7, row].Value = rQty.ToString("0.####");//调拨数量
                string price = billDetail.MPrice.ToString("0.####");
                // Price is formatted to at most 4 decimals and the amount to at most 2, e.g. qty 3
                // at 1.25 gives "3.75".
                string totalAmt = (rQty * billDetail.MPrice).ToString("0.##");
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    price = "***";
                    totalAmt = "***";
                }
                dataGrid[8, row].Value = price;//调拨单价
                // The Tags keep the unmasked values, so the amount can still be recomputed when
                // the cells show "***".
                dataGrid[8, row].Tag = billDetail.MPrice.ToString("0.####");//调拨单价
                dataGrid[9, row].Value = totalAmt;//调入金额
                dataGrid[9, row].Tag = (rQty * billDetail.MPrice).ToString("0.##");//调入金额
            }
        }

        private void VELLEZODeliveryCheckForm_SizeChanged(Object sender, EventArgs e)
        {
            int line = 0, top = 0;
            // Walks the header labels from the last index to the first. Each label goes at line *
            // width until the next one would pass the form width, then it wraps under the label
            // placed just before. With an 864-pixel form and 288-pixel labels, three labels fit at
            // x 0, 288 and 576, and the fourth wraps to y 40.
            for (int i = panelHeadInfo.Controls.Count - 1; i >= 0; i--)
            {
                var ctrl = panelHeadInfo.Controls[i];
                int leftWidth = line * ctrl.Width;
                if (leftWidth + ctrl.Width>this.Width)//当第一行输入框宽度+既将放置到第一行第二列输入框
                {
                    leftWidth = 0;
                    top = panelHeadInfo.Controls[i+1].Location.Y + ctrl.Height;//第二行的位置
                    line = 0;
                }
                ctrl.Location = new Point(leftWidth, top);
                line++;
            }
            // The panel's height is the last row's top plus one 40-pixel row, e.g. 80 for two
            // rows.
            panelHeadInfo.Height = top + 40;

            dataGrid.Columns[0].Width = 55;
            // About 11.57% of the grid width, e.g. 864 gives 100. It is capped at 125 for the code
            // and date columns only, while columns 5 to 9 stay uncapped.
            var width = Convert.ToInt32(dataGrid.Width * 11.57 / 100);
            if (width > 125 ) width = 125;
            dataGrid.Columns[1].Width = width;
            dataGrid.Columns[3].Width = width;
            dataGrid.Columns[4].Width = width;

            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width * 11.57 / 100);
            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * 11.57 / 100);
            dataGrid.Columns[7].Width = Convert.ToInt32(dataGrid.Width * 11.57 / 100);
            dataGrid.Columns[8].Width = Convert.ToInt32(dataGrid.Width * 11.57 / 100);
            dataGrid.Columns[9].Width = Convert.ToInt32(dataGrid.Width * 11.57 / 100);
        }

        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //点击操作栏
            if (e.RowIndex >= 0 && e.ColumnIndex == 7)
            {
                // Column 7 holds the quantity. The dialog limits input to the detail's original
                // MQty with up to 4 decimals and opens with the current cell value.
                var product = dataGrid.CurrentRow.Tag as YLSSTypeBillInProductDetailResponse;
                InputQtyForm inputForm = new InputQtyForm();
                inputForm.FormTitle = "修改数量";
                inputForm.ValidatekDecimalCount = 4;
                inputForm.MaxQty =product.MQty;
                decimal.TryParse(dataGrid[7, e.RowIndex].Value.ToString(), out decimal qty);
                inputForm.Result = qty;
                if (inputForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Writing the cell raises CellValueChanged, which recomputes the amount.
                dataGrid[7, e.RowIndex].Value =inputForm.Result.ToString("0.####");
            }
        }

        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any cell is sent on as a click on the quantity column of the same
            // row.
            DataGrid_CellClick(sender, new DataGridViewCellEventArgs(7, e.RowIndex));
        }

        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is marked handled so the grid does not also act on it, and then it saves as OK
            // does.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                BtnOk_Click(null, null);
            }
        }

        private void DataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The price Tag is set for each row Load adds, so the amount is recomputed only for
            // rows that carry it.
            if (e.ColumnIndex == 7 && dataGrid[8, e.RowIndex].Tag != null)
            {
                //改变调入金额 = 调入单价 * 数量
                decimal.TryParse(dataGrid[7, e.RowIndex].Value.ToString(), out decimal qty);
                // E.g. qty 2.5 with Tag price 3.2 gives 8.00, which is shown as "8".
                decimal retTotal = qty * decimal.Parse(dataGrid[8, e.RowIndex].Tag.ToString());
                string totalAmt = retTotal.ToString("0.##");
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    totalAmt = "***";
                }
                dataGrid[9, e.RowIndex].Value = totalAmt;//调入金额
                dataGrid[9, e.RowIndex].Tag = retTotal.ToString("0.##");//调入金额

                //取消高亮状态
                if (dataGrid.CurrentRow.DefaultCellStyle.SelectionBackColor == Color.Red)
                {
                    // Clears a red selection highlight and gives the row back a background by
                    // position: index 1 gets the light blue and index 0 gets white.
                    dataGrid.CurrentRow.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
                    if ((dataGrid.CurrentRow.Index + 1) % 2 == 0) //even row (starting from 0),这时的奇数行
                        dataGrid.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);  //the default color
                    else
                        dataGrid.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }
    }
}
