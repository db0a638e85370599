/*
 * Shows one member's gift card trade records, filtered by a date range and an optional card
 * number, one page at a time. Loading the form and clicking search both end in SetGridDatas, which
 * builds the query from MemberInfo, the date control, the card box and the grid's paging state,
 * then fills the main grid and a one-row total grid. MemberInfo must be set before the form loads,
 * because the query reads its MemberUser.Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using ZalneVio.Resources;

namespace ZalneVio.MemberPlugin
{
    public partial class MemberGiftCardTradeDetailForm : PageContentForm, IClearMemberInfoOperation
    {
        public MemberGiftCardTradeDetailForm()
        {
            this.InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }

        /// <summary>
        /// 会员资料
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        /// <summary>
        /// 清除会员资料数据时发生的回调事件
        /// </summary>
        public event EventHandler ClearMemberInfo;

        private void InitControl()
        {
            // Points the base class's DataGrid at this grid, so CurrentPage and PageCount read in
            // SetGridDatas belong to the grid being filled.
            this.DataGrid = this.dataGrid;
            txtCode.ContentTextBox.DefaultText = "请输入礼品卡卡号";
            btnSearch.BackColor = Theme.GetResToColor("theme_highlighted_color");
        }

        private void InitEvent()
        {
            this.Load += this.MemberPayDetailForm_Load;
            this.Shown += (object sender, EventArgs e) =>
            {
                this.dataGrid.Focus();
            };
            this.btnSearch.Click += this.BtnSearch_Click;
        }

        protected override void DialogResultOKClose()
        {
            // Listeners get a null EventArgs and run before the base close logic.
            this.ClearMemberInfo?.Invoke(this, null);
            base.DialogResultOKClose();
        }

        protected override void SetTheme()
        {
            this.lblDatetimeTitle.ForeColor = this.Theme.GetResToColor("theme_common_title_text_color");
            this.lblCodeTitle.ForeColor = this.Theme.GetResToColor("theme_common_title_text_color");
            base.SetTheme();
        }

        protected override void SetGridDatas()
        {
            this.dataGrid.Focus();
            // Both grids are cleared first, so an empty or failed query leaves them blank rather
            // than showing stale rows.
            this.DataGrid.Rows.Clear();
            this.dataGridTotal.Rows.Clear();
            // Dates are cut to midnight. Paging example: CurrentPage 3 with the designer's
            // PageCount of 10 gives SkipCount 20 and MaxResultCount 10.
            GiftCardBatchDetailTradeRecordGetInput payDetailParameter = new GiftCardBatchDetailTradeRecordGetInput()
            {
                MemberUserId = this.MemberInfo.MemberUser.Id,
                BeginDate = this.startEndDate.StartDateTime.Date,
                EndDate = this.startEndDate.EndDateTime.Date,
                CardNo = this.txtCode.TextBoxText,
                SkipCount = (this.DataGrid.CurrentPage - 1) * this.DataGrid.PageCount,
                MaxResultCount = this.DataGrid.PageCount,
            };

            GiftCardBatchDetailTradeRecordList payDetailResponse = null;

            // The request blocks on Result inside the delegate, and the null check below reads the
            // variable assigned there.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                //获取数据
                payDetailResponse = IocService.NetworkRequestAsync<IReportAPI, GiftCardBatchDetailTradeRecordList>(NetworkRequestEnum.GetGiftCardTradeDetail, payDetailParameter).Result;

                if (payDetailResponse != null)
                {
                    this.dataGrid.DataCountTotal = payDetailResponse.TotalCount;
                }
            }, null);

            // With no response there is no total row, and DataCountTotal keeps its previous value.
            if (payDetailResponse == null)
            {
                return;
            }

            for (int i = 0; i < payDetailResponse.Items.Count; i++)
            {
                List<GiftCardBatchDetailTradeRecordDto> items = payDetailResponse.Items;
                int rowIndex = this.dataGrid.Rows.Add();
                // The leading spaces match the indented header text of this column.
                this.dataGrid[0, rowIndex].Value = string.Format(@"    {0:yyyy-MM-dd HH:mm:ss}", items[i].ConsumeDateTime);
                this.dataGrid[1, rowIndex].Value = items[i].CardNo;
                this.dataGrid[2, rowIndex].Value = items[i].GiftCardMasterName;
                this.dataGrid[3, rowIndex].Value = items[i].TradeTypeName;
                this.dataGrid[4, rowIndex].Value = items[i].Amount.ToString(@"0.00");
            }

            // Only the first and last cells of the total row are filled; the middle columns stay
            // empty.
            int totalRowIndex = this.dataGridTotal.Rows.Add();
            this.dataGridTotal[0, totalRowIndex].Value = $"    合  计";
            this.dataGridTotal[4, totalRowIndex].Value = payDetailResponse.Sum.Amount.ToString(@"0.00");
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // While any filter box has focus, the OK action runs a search instead of closing.
            if (this.startEndDate.StartTextBox.Focused || this.startEndDate.EndTextBox.Focused || this.txtCode.ContentTextBox.Focused)
            {
                BtnSearch_Click(null, null);
                return;
            }
            base.BtnOk_Click(sender, e);
        }

        private void MemberPayDetailForm_Load(object sender, EventArgs e)
        {
            this.SetGridDatas();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Resets to page one so a new filter does not inherit the old page's skip offset.
            this.dataGrid.CurrentPage = 1;
            this.SetGridDatas();
        }
    }
}
