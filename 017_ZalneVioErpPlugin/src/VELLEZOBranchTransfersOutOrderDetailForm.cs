/*
 * Shows one branch transfer-out bill in a read-only grid and posts it to the server. The caller
 * must set BillData before the form loads, because the Load handler copies its header names and
 * positive-quantity detail lines into the labels and grid. Saving, from the OK button or Enter in
 * the grid, checks a permission, posts the bill by its number, prints it and closes with OK only
 * on success. Each row's Tag holds its detail item, and the price and total cells keep their
 * unmasked values in their Tags even when the shown text is "***".
 */
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Drawing;
using System.Windows.Forms;

using PluginObject = ZalneVio.Services.IocService;
using PluginCommonData = ZalneVio.CommonData.CommonBasicData;
using PluginUserPermission = ZalneVio.CommonData.UserPermission;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 分支机构调拨出库单明细
    /// </summary>
    public partial class VELLEZOBranchTransfersOutOrderDetailForm : ContentForm
    {
        #region 属性

        /// <summary>
        /// 单据实体
        /// </summary>
        public YLSSTypeBillOutSearchResponse BillData { get; set; }

        #endregion

        #region 构造函数

        /// <summary>
        /// Initializes a new instance of the <see cref="VELLEZOBranchTransfersOutOrderDetailForm"/> class.
        /// </summary>
        public VELLEZOBranchTransfersOutOrderDetailForm()
        {
            // InitControl and InitEvent run after InitializeComponent so that the controls and
            // grid they touch already exist.
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            DynamicLayout = true;

            cirTop.GTextPoint = Point.Empty;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            Load += VELLEZODeliveryCheckForm_Load;
            SizeChanged += VELLEZODeliveryCheckForm_SizeChanged;

            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
        }
        #endregion

        #region 事件处理

        /// <summary>
        /// 保存
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Without the posting right the form stays open and nothing is sent to the server.
            if(!PluginUserPermission.PosRight_Erp_ObneniaPosSTypeOutBill_DoPosting)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"),
                "分支机构调拨出库(DataGrid_CellDoubleClick)");
                return;
            }

            StoreSettingByGJPResponse cashierInfo = PluginCommonData.VELLEZOStoreSettingInfo;

            // The bill is identified only by its number; the operator code comes from the store
            // settings cached in common data.
            VELLEZOBranchBillPostRequest request = new VELLEZOBranchBillPostRequest()
            {
                BillType = 187,
                BillNumberId = this.BillData.BillNumberId,
                OperatorCode = cashierInfo.CheckerCode,
            };

            string postInfo = string.Empty;
            bool isSuc = false;
            // isSuc stays false unless the request call returns a response with Result true.
            // Only then are the slip printed and the form closed.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                VELLEZOResultResponse eRes = PluginObject.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.BranchBillPost, request).Result;
                postInfo = eRes?.Info;
                if (eRes != null && eRes.Result)
                {
                    isSuc = true;
                }
            });
            if (!isSuc)
            {
                // A null response leaves postInfo null, so an empty string is shown as the server
                // message.
                MessageBoxEx.ShowMessage("执行失败，服务器返回消息", postInfo ?? string.Empty);
                return;
            }

            // Printing uses BillData as loaded, not the grid cells.
            PrintManager.PrintBillService<ErpBranchTransfersOutOrder4DemandGoodsOrder>(this.BillData);

            this.DialogResultOKClose();
        }

        /// <summary>
        /// 调拨出库
        /// </summary>
        private void VELLEZODeliveryCheckForm_Load(object sender, EventArgs e)
        {
            // Widths are shares of 86.4 units; at the designer width of 864 px, 10/86.4 gives 100
            // px and 7.5/86.4 gives 75 px, while column 2 fills the rest.
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * (10.0 / 86.4));
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * (10.0 / 86.4));
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width * (10.0 / 86.4));
            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width * (10.0 / 86.4));

            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * (7.5 / 86.4));
            dataGrid.Columns[7].Width = Convert.ToInt32(dataGrid.Width * (7.5 / 86.4));
            dataGrid.Columns[8].Width = Convert.ToInt32(dataGrid.Width * (7.5 / 86.4));
            dataGrid.Columns[9].Width = Convert.ToInt32(dataGrid.Width * (7.5 / 86.4));

            lblHandleMan.TextContent = BillData.EName;
            lblBranch.TextContent = BillData.SName;
            lblDepartment.TextContent = BillData.DName;
            lblOutWarehouse.TextContent = BillData.KName;
            lblInWarehouse.TextContent = BillData.InKName;

            // The number column shows i + 1, the position in Detail, so skipped lines leave gaps:
            // if the second item has MQty 0, rows read 1 and 3.
            for (int i = 0; i < BillData.Detail.Count; i++)
            {
                YLSSTypeBillOutProductDetailResponse anItem = BillData.Detail[i];

                decimal mQty = anItem.MQty;

                if (mQty <= 0)
                {
                    continue;
                }

                int tableIndex = dataGrid.Rows.Add();
                dataGrid.Rows[tableIndex].Tag = anItem;
                dataGrid[0, tableIndex].Value = i + 1;
                dataGrid[1, tableIndex].Value = anItem.PCode;
                dataGrid[2, tableIndex].Value = anItem.PName;
                dataGrid[3, tableIndex].Value = anItem.ProduceDate;
                dataGrid[4, tableIndex].Value = anItem.ValidDate;
                dataGrid[5, tableIndex].Value = anItem.GoodsNumber;
                dataGrid[6, tableIndex].Value = anItem.MUnitName;
                dataGrid[7, tableIndex].Value = mQty.ToString("0.####");

                // Price keeps up to four decimals and total up to two; for example, quantity 3 at
                // 2.5 gives "7.5".
                string price = anItem.MPrice.ToString("0.####");
                string total = (mQty * anItem.MPrice).ToString("0.##");
                if (!PluginCommonData.UserInfo.IsVisibleCostPrice)
                {
                    price = "***";
                    total = "***";
                }
                dataGrid[8, tableIndex].Value = price;
                // The Tags keep the real figures so later recalculation works even when the text
                // is masked.
                dataGrid[8, tableIndex].Tag = anItem.MPrice.ToString("0.####");
                dataGrid[9, tableIndex].Value = total;
                dataGrid[9, tableIndex].Tag = (mQty * anItem.MPrice).ToString("0.##");
            }
        }

        private void VELLEZODeliveryCheckForm_SizeChanged(object sender, EventArgs e)
        {
            int lineNum = 0;
            int panelHeight = 0;

            // Labels are laid out from the last child to the first, each at lineNum times its
            // width; one that would pass the form width wraps to x 0, below the label placed just
            // before it. At width 864 with 288-px labels, three fit on the first row (0, 288, 576)
            // and the fourth wraps to (0, 40).
            for (int i = panelHeadInfo.Controls.Count - 1; i >= 0; i--)
            {
                int controlIndex = i;
                Control tempControl = panelHeadInfo.Controls[controlIndex];

                int tempWidth = (lineNum * tempControl.Width);

                if (tempWidth + tempControl.Width > Width)
                {
                    tempWidth = 0;

                    panelHeight = panelHeadInfo.Controls[i + 1].Location.Y + tempControl.Height;

                    lineNum = 0;
                }
                tempControl.Location = new Point(tempWidth, panelHeight);

                lineNum++;
            }
            // The extra 40 is one label row, since panelHeight holds only the top of the last row;
            // two rows give 40 + 40 = 80.
            panelHeadInfo.Height = panelHeight + 40;

            dataGrid.Columns[0].Width = 55;

            // 11.57% of the grid width, capped at 125 px for columns 1, 3 and 4 only; at 1200 px
            // it is 139 for columns 5 to 9 and 125 for the capped ones.
            int tableW = Convert.ToInt32((dataGrid.Width * 11.57) / 100);
            if (tableW > 125)
            {
                tableW = 125;
            }
            dataGrid.Columns[1].Width = tableW;
            dataGrid.Columns[3].Width = tableW;
            dataGrid.Columns[4].Width = tableW;

            dataGrid.Columns[5].Width = Convert.ToInt32((dataGrid.Width * 11.57) / 100);
            dataGrid.Columns[6].Width = Convert.ToInt32((dataGrid.Width * 11.57) / 100);
            dataGrid.Columns[7].Width = Convert.ToInt32((dataGrid.Width * 11.57) / 100);
            dataGrid.Columns[8].Width = Convert.ToInt32((dataGrid.Width * 11.57) / 100);
            dataGrid.Columns[9].Width = Convert.ToInt32((dataGrid.Width * 11.57) / 100);
        }
        #endregion

        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 7)
            {
                // The edited row's original MQty becomes the upper limit in the input dialog,
                // which accepts up to four decimals.
                YLSSTypeBillOutProductDetailResponse tableRow = dataGrid.CurrentRow.Tag as YLSSTypeBillOutProductDetailResponse;

                InputQtyForm numberForm = new InputQtyForm();
                numberForm.FormTitle = "修改数量";
                numberForm.ValidatekDecimalCount = 4;
                numberForm.MaxQty = tableRow.MQty;

                decimal result;
                // If the cell text does not parse, the dialog starts from 0.
                decimal.TryParse(dataGrid[7, e.RowIndex].Value.ToString(),out result);
                numberForm.Result = result;

                if (numberForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Writing the cell raises CellValueChanged, which recomputes that row's total.
                dataGrid[7, e.RowIndex].Value = numberForm.Result.ToString("0.####");
            }
        }

        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click anywhere on a row opens the quantity edit as if column 7 had been
            // clicked.
            DataGrid_CellClick(sender,new DataGridViewCellEventArgs(7,e.RowIndex));
        }

        /// <summary>
        /// 回车 = 保存
        /// </summary>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // Null arguments are enough because BtnOk_Click does not read them.
                BtnOk_Click(null, null);
            }
        }

        /// <summary>
        /// 数量改变
        /// </summary>
        private void DataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7)
            {
                if (dataGrid[8, e.RowIndex].Tag != null)
                {
                    decimal qty;
                    decimal.TryParse(dataGrid[7, e.RowIndex].Value.ToString(), out qty);
                    // The unmasked price from the Tag is used, so the total stays right when the
                    // price shows "***".
                    decimal total = qty * decimal.Parse(dataGrid[8, e.RowIndex].Tag.ToString());

                    string totalValue = total.ToString("0.##");

                    if (!PluginCommonData.UserInfo.IsVisibleCostPrice)
                    {
                        totalValue = "***";
                    }

                    dataGrid[9, e.RowIndex].Value = totalValue;
                    dataGrid[9, e.RowIndex].Tag = total.ToString("0.##");

                    // A red selection marker is reset to the grid's normal selection colour; the
                    // row background follows the alternating pattern, so index 1, the second row,
                    // gets the tinted colour and index 0 gets white.
                    if (dataGrid.CurrentRow.DefaultCellStyle.SelectionBackColor == Color.Red)
                    {
                        dataGrid.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.FromArgb(230, 225, 225);

                        if ((dataGrid.CurrentRow.Index + 1) % 2 == 0)
                        {
                            dataGrid.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(240, 245, 252);
                        }
                        else
                        {
                            dataGrid.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                        }
                    }
                }
            }
        }
    }
}
