/*
 * Shows one member's counter-card consumption records for a date range and an optional card code
 * or name filter, one page at a time, with a single totals row under the list. Both loading the
 * form and clicking search run SetGridDatas, which builds the request from the filter boxes and
 * the grid's paging state, calls the report API behind a loading form and then fills both grids.
 * MemberInfo must be set before the form loads, because the request reads
 * MemberInfo.MemberUser.Id. Closing with OK raises ClearMemberInfo.
 */
using ZalneVio.CommonData;
using ZalneVio.Services;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Controls;

using System;
using System.Windows.Forms;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using System.Drawing.Drawing2D;

namespace ZalneVio.MemberPlugin
{
    public partial class MemberCounterCardTradeDetailForm : PageContentForm, IClearMemberInfoOperation
    {
        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        /// <summary>
        /// 清楚会员信息
        /// </summary>
        public event EventHandler ClearMemberInfo;

        public MemberCounterCardTradeDetailForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region 初始化
        private void InitControl()
        {
            // Points the base class's DataGrid property at this grid. SetGridDatas reads
            // CurrentPage and PageCount through that property, so the paging values and the rows
            // belong to the same grid.
            this.DataGrid = this.dataGrid;
            this.txtCode.ContentTextBox.DefaultText = "请输入计次卡编号";
            btnSearch.BackColor= Theme.GetResToColor("theme_highlighted_color");
        }

        private void InitEvent()
        {
            this.Load += MemberPayDetailForm_Load;
            this.Shown += (sender, e) =>
            {
                this.dataGrid.Focus();
            };
            this.btnSearch.Click += BtnSearch_Click;
        }

        #endregion

        #region 方法


        protected override void DialogResultOKClose()
        {
            // The event is raised only when it has subscribers, and it passes null event args.
            if (ClearMemberInfo != null)
            {
                ClearMemberInfo(this, null);
            }
            base.DialogResultOKClose();
        }


        protected override void SetTheme()
        {

            lblDatetimeTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            lblCodeTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
              base.SetTheme();
        }

        protected override void SetGridDatas()
        {
            this.dataGrid.Focus();
            this.DataGrid.Rows.Clear();
            this.dataGridTotal.Rows.Clear();

            // Both dates are cut to midnight. With CurrentPage 3 and PageCount 10, SkipCount is 20
            // and MaxResultCount is 10. The code text is sent as typed, even when it is empty.
            CounterCardTradeDetailGetInput payDetailParameter = new CounterCardTradeDetailGetInput()
            {
                MemberUserId = MemberInfo.MemberUser.Id,
                BeginDate = this.startEndDate.StartDateTime.Date,
                EndDate=this.startEndDate.EndDateTime.Date,
                SkipCount = (this.DataGrid.CurrentPage - 1) * this.DataGrid.PageCount,
                MaxResultCount = this.DataGrid.PageCount,
                CounterCardMasterCodeOrName=this.txtCode.TextBoxText
            };
            CounterCardTradeDetailList payDetailResponse = null;
            // The request blocks on Result inside the loading form's action. The total count for
            // paging is stored there too.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                payDetailResponse = IocService.NetworkRequestAsync<IReportAPI, CounterCardTradeDetailList>(NetworkRequestEnum.GetCounterCardTradeDetail, payDetailParameter).Result;

                if (payDetailResponse != null)
                {
                    this.dataGrid.DataCountTotal = payDetailResponse.TotalCount;
                }

            }, null);
            // On a null response both grids stay empty, because they were cleared above.
            if (payDetailResponse == null)
            {
                return;
            }
 
            for (var j = 0; j < payDetailResponse.Items.Count; j++)
            {
                var currPayDetailList = payDetailResponse.Items;
                int i = this.dataGrid.Rows.Add();
                this.dataGrid[0, i].Value = string.Format("    {0:yyyy-MM-dd HH:mm:ss}", currPayDetailList[j].CreationTime);
                this.dataGrid[1, i].Value = currPayDetailList[j].CounterCardCode;
                this.dataGrid[2, i].Value = currPayDetailList[j].CounterCardName;
                // The "0.##" format keeps at most two decimals, so 3.50 shows as 3.5 and 2 shows
                // as 2.
                this.dataGrid[3, i].Value = currPayDetailList[j].ConsumeTimes.ToString("0.##");
             }
            // The totals grid holds exactly one row. Only its last cell carries a number, the
            // summed consume times.
            int k = this.dataGridTotal.Rows.Add();
            this.dataGridTotal[0, k].Value = "    合  计";
            this.dataGridTotal[1, k].Value = "";
            this.dataGridTotal[2, k].Value = "";
            this.dataGridTotal[3, k].Value = payDetailResponse.Sum.ConsumeTimes.ToString("0.##");
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // When a date box or the code box has focus, OK runs a search instead of closing the
            // form.
            if (this.startEndDate.StartTextBox.Focused || this.startEndDate.EndTextBox.Focused || this.txtCode.ContentTextBox.Focused)
            {
                BtnSearch_Click(null, null);
                return;
            }
            base.BtnOk_Click(sender, e);
        }

        #endregion 

        #region 事件
        private void MemberPayDetailForm_Load(object sender, EventArgs e)
        {
            SetGridDatas();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Going back to page 1 keeps a new filter from skipping past its first results.
            this.dataGrid.CurrentPage = 1;
            SetGridDatas();
        }
        #endregion


 
    }
}
