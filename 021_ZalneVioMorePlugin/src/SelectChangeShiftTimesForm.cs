/*
 * Lets the user pick a past shift from a grid and print that shift's handover receipt. On load it
 * fetches the shift list from the network service behind a loading form. It adds one row per
 * shift, keeping the shift key in column 0's Tag and the begin and end times as text in columns 1
 * and 2, and it closes the form when the list is null or empty. F2 or the OK button reads the
 * selected row's key, requests that shift's statistics, and maps them into a
 * ChangeShiftBillEntity. It then hands the entity and the row's two time strings to the print
 * manager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// Dialog built on ContentForm, reusing the inherited cirTop, cirDown, cirContent, btnOk and
    /// btnCancel controls and setting only their layout and text here.
    /// </summary>
    public class SelectChangeShiftTimesForm : ContentForm
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridViewEx dataGrid;
        private DataGridViewTextBoxColumn occCell;
        private DataGridViewTextBoxColumn loginTime;
        private DataGridViewTextBoxColumn ChangeShiftTime;

        /// <summary>
        ///     登录交班次列表
        /// </summary>
        public List<UserChangeShiftTimesResponse> Times { get; set; }

        /// <summary>
        /// InitializeComponent must run first, because InitControl uses dataGrid, which is only
        /// created there.
        /// </summary>
        public SelectChangeShiftTimesForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        private void InitControl()
        {
            dataGrid.ScrollBars = ScrollBars.Vertical;
            btnOk.GTextPoint = new System.Drawing.Point();
            btnOk.TextContent = "打印交班小票(F2)";
            //盲交开启时按配置决定按钮是否可见
            if (CommonBasicData.UserInfo.IsBlindShift)
            {
                // Only in blind-shift mode does the server setting decide visibility; BtnOk_Click
                // checks Visible, so hiding the button also stops F2 from printing.
                btnOk.Visible = CommonBasicData.ServerConfig.IsBlindPrint;
            }
        }

        private void InitEvent()
        {
            // Rows are filled in the Load handler, so an empty shift list closes the form as it
            // opens.
            Load += SelectChangeShiftTimesForm_Load;
        }

        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 reuses the click handler with null arguments and returns early, so base never
                // sees F2; all other keys go to the base handler.
                BtnOk_Click(null, null);
                return;
            }
            base.Window_KeyDown(sender, e);
        }
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            //按钮不可见则不进行打印
            if (!btnOk.Visible) { return; }
            // With no current cell, nothing is requested or printed.
            if (dataGrid.CurrentCell != null)
            {
                // The lambda returns either a tuple whose second item is the built bill or the
                // result of LoadingMessageBoxEx; billEntity is what ShowLoadingForm yields from
                // that, checked for null before printing.
                var billEntity = LoadingWaitForm.ShowLoadingForm(() =>
                {
                    ChangeShiftBillEntity result = null;
                    // Column 0's Tag holds the shift key written during Load, so the selected row
                    // identifies which shift to request.
                    var BillId = dataGrid[0, dataGrid.CurrentCell.RowIndex].Tag;
                    // Result blocks inside the loading callback until the statistics request
                    // finishes.
                    var statisticInfo = IocService.NetworkRequestAsync<IUserAPI, ShiftStatisticResponse>(NetworkRequestEnum.GetShiftStatistic, BillId).Result;//shfitKey
                    if (statisticInfo != null)
                    {
                        result = new ChangeShiftBillEntity();
                        result.ShiftKey = statisticInfo.ShiftKey;
                        result.PettyCash = statisticInfo.PettyCash;
                        result.BillCount = statisticInfo.ClientBillNum;
                        result.SellCount = statisticInfo.ClientSellNum;
                        result.OriginalTotal = statisticInfo.OriginalTotal;
                        result.FinalTotal = statisticInfo.FinalTotal;
                        result.DiscountTotal = statisticInfo.DiscountTotal;
                        result.RefundTotal = statisticInfo.RefundTotal;
                        result.QuickCashTotal = statisticInfo.QuickCashTotal;
                        result.MemberAddCount = statisticInfo.MakeCardCount;
                        result.MemberStorageTotal = statisticInfo.VipRechargeTotal;
                        result.MemberGiftTotal = statisticInfo.VipGivenTotal;
                        result.MemberStorageCount = statisticInfo.VipRechargeCount;
                        result.MemberBuyTallyTotal = statisticInfo.MemberCounterCardTotal;
                        result.MemberPayCouponTotal = statisticInfo.PayCouponTotal;
                        result.MemberPayGiftCardTotal = statisticInfo.PayGiftCardTotal;
                        result.MemberPayGiftCardRefundTotal = statisticInfo.PayGiftCardBackTotal;
                        result.CreditRepayTotal = statisticInfo.MemberCreditRepayTotal;
                        result.CreditRepayDiscountTotal = statisticInfo.MemberCreditRepayDiscountTotal;
                        // The list is created even when every detail list is null, so the bill
                        // always carries a non-null ShiftPaymentWays.
                        result.ShiftPaymentWays = new List<ChangeShiftPaymentwayEntity>();
                        // Payment, discount and recharge details share one list and are told apart
                        // only by PaymentWayType; each null source list is skipped.
                        if (statisticInfo.PayDetailList != null)
                        {
                            foreach (var entity in statisticInfo.PayDetailList)
                            {
                                result.ShiftPaymentWays.Add(new ChangeShiftPaymentwayEntity()
                                {
                                    ShiftKey = statisticInfo.ShiftKey,
                                    PaymentWayName = entity.PayWayName,
                                    Amount = entity.Amount,
                                    OrderCount = entity.Count,
                                    PaymentWayType = ChangeShiftPaymentWayTypeEnum.支付详情
                                });
                            }
                        }
                        if (statisticInfo.DiscountDetailList != null)
                        {
                            foreach (var entity in statisticInfo.DiscountDetailList)
                            {
                                result.ShiftPaymentWays.Add(new ChangeShiftPaymentwayEntity()
                                {
                                    ShiftKey = statisticInfo.ShiftKey,
                                    PaymentWayName = entity.DiscountName,
                                    Amount = entity.Amount,
                                    OrderCount = entity.Count,
                                    PaymentWayType = ChangeShiftPaymentWayTypeEnum.折扣详情
                                });
                            }
                        }
                        if (statisticInfo.RechargeDetailList != null)
                        {
                            foreach (var entity in statisticInfo.RechargeDetailList)
                            {
                                result.ShiftPaymentWays.Add(new ChangeShiftPaymentwayEntity()
                                {
                                    ShiftKey = statisticInfo.ShiftKey,
                                    PaymentWayName = entity.PayWayName,
                                    Amount = entity.Amount,
                                    OrderCount = entity.Count,
                                    PaymentWayType = ChangeShiftPaymentWayTypeEnum.充值详情
                                });
                            }
                        }
                    }
                    else
                    {
                        // When no statistics come back, an OK-only message with a null Result is
                        // shown instead of building a bill.
                        var model = new TipContentEntity<ChangeShiftBillEntity>();
                        model.MessageBoxType = MessageTypeEnum.OKOnly;
                        model.MessageTitle = "获取账单数据为空，请稍后重试";
                        model.Result = null;
                        return LoadingMessageBoxEx(model);
                    }
                    return Tuple.Create<Func<ChangeShiftBillEntity>, ChangeShiftBillEntity>(null, result);
                });
                // A null entity means nothing was fetched, so printing is skipped.
                if (billEntity != null)
                {
                    // The print arguments are ordered as bill, begin-time text and end-time text,
                    // taken from columns 1 and 2 of the same selected row.
                    PrintManager.PrintBillService<ChangeShiftBill>(new object[] { billEntity, dataGrid[1, dataGrid.CurrentCell.RowIndex].Value.ToString(), dataGrid[2, dataGrid.CurrentCell.RowIndex].Value.ToString() });
                }
            }
        }
        private void SelectChangeShiftTimesForm_Load(object sender, EventArgs e)
        {
            LoadingWaitForm.ShowLoadingForm(()=>{
                // Times is assigned inside the callback and read right after ShowLoadingForm
                // returns.
                Times = IocService.NetworkRequestAsync<IUserAPI, List<UserChangeShiftTimesResponse>>(NetworkRequestEnum.GetShiftList).Result;
            });
            // A null or empty list closes the dialog, since there is no shift to print.
            if (Times != null && Times.Count > 0)
            {
                foreach (var time in Times)
                {
                    var index = dataGrid.Rows.Add();
                    dataGrid[0, index].Tag = time.ShiftKey;
                    // Times are stored as fixed 24-hour text with seconds, and this same text is
                    // later passed to the printer.
                    dataGrid[1, index].Value = time.BeginTime.ToString("yyyy-MM-dd HH:mm:ss");
                    dataGrid[2, index].Value = time.EndTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            else
            {
                // Close runs during Load, so the dialog is dismissed before the user can act on
                // it.
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base disposal handles the inherited
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout places the grid, docked to fill cirContent, as read-only with single
        /// full-row selection. Users cannot add or delete rows, so every row comes from Load. The
        /// narrow, untitled first column exists only to carry each row's Tag.
        /// </summary>
        private void InitializeComponent()
        {
            var alternatingStyle = new DataGridViewCellStyle();
            var headerStyle = new DataGridViewCellStyle();
            var cellStyle = new DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectChangeShiftTimesForm));
            this.dataGrid = new DataGridViewEx();
            this.occCell = new DataGridViewTextBoxColumn();
            this.loginTime = new DataGridViewTextBoxColumn();
            this.ChangeShiftTime = new DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(247, 18);
            this.cirTop.Size = new System.Drawing.Size(612, 75);
            this.cirTop.TextContent = "交班记录";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 523);
            this.cirDown.Size = new System.Drawing.Size(612, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(612, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 515);
            this.downSplitControl.Size = new System.Drawing.Size(612, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Size = new System.Drawing.Size(612, 432);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(124, 137, 159);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
            this.dataGrid.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.BorderStyle = BorderStyle.None;
            this.dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(250, 249, 249);
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            headerStyle.ForeColor = System.Drawing.Color.FromArgb(141, 151, 181);
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.occCell,
            this.loginTime,
            this.ChangeShiftTime});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.White;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            cellStyle.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = cellStyle;
            this.dataGrid.Dock = DockStyle.Fill;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(612, 432);
            this.dataGrid.TabIndex = 16;
            // 
            // occCell
            // 
            this.occCell.FillWeight = 30.45685F;
            this.occCell.HeaderText = "";
            this.occCell.Name = "occCell";
            this.occCell.ReadOnly = true;
            this.occCell.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.occCell.Width = 30;
            // 
            // loginTime
            // 
            this.loginTime.FillWeight = 134.7716F;
            this.loginTime.HeaderText = "登录时间";
            this.loginTime.Name = "loginTime";
            this.loginTime.ReadOnly = true;
            this.loginTime.Width = 291;
            // 
            // ChangeShiftTime
            // 
            this.ChangeShiftTime.FillWeight = 134.7716F;
            this.ChangeShiftTime.HeaderText = "交班时间";
            this.ChangeShiftTime.Name = "ChangeShiftTime";
            this.ChangeShiftTime.ReadOnly = true;
            this.ChangeShiftTime.Width = 291;
            // 
            // SelectChangeShiftTimesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(612, 598);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SelectChangeShiftTimesForm";
            this.Text = "SelectChangeShiftTimesForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
