/*
 * Loads one member's consumption records for a chosen date range, one page at a time, into a
 * read-only grid, with a separate one-row grid for the totals. Both the Load event and the search
 * button call SetGridDatas, and the search button first resets the grid to page 1. SetGridDatas
 * builds a request from MemberInfo, the date control and the grid's paging state, and sends it
 * through IocService while a loading form is shown. It then fills the detail rows and the sum row.
 * MemberInfo must be set before the form loads, because the request reads
 * MemberInfo.MemberUser.Id. Closing with OK raises ClearMemberInfo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Resources;
using ZalneVio.Services;

namespace ZalneVio.MemberPlugin
{
    public partial class MemberPayDetailForm : PageContentForm, IClearMemberInfoOperation
    {
        public MemberPayDetailForm()
        {
            InitializeComponent();
            // InitControl and InitEvent use dataGrid and btnSearch, so they must run after
            // InitializeComponent creates those controls.
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 会员消费信息
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // SetGridDatas clears rows through base.DataGrid, so this assignment must happen
            // before the first load.
            base.DataGrid = dataGrid;
            btnSearch.BackColor = this.Theme.GetResToColor("theme_highlighted_color");
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += new EventHandler(MemberPayDetailForm_Load);
            this.Shown += (sender, e) => { dataGrid.Focus(); };
            btnSearch.Click += new EventHandler(BtnSearch_Click);
        }

        /// <summary>
        /// 清除会员信息事件(会员登出)
        /// </summary>
        public event EventHandler ClearMemberInfo;

        /// <summary>
        /// 会员登出事件
        /// </summary>
        protected override void DialogResultOKClose()
        {
            // The event is null when nothing has subscribed, so it is raised only when a handler
            // exists. Subscribers run before the base class closes the form.
            if (ClearMemberInfo != null)
            {
                ClearMemberInfo(this, null);
            }

            base.DialogResultOKClose();
        }

        /// <summary>
        /// 设置皮肤
        /// </summary>
        protected override void SetTheme()
        {
            lblDatetimeTitle.ForeColor = this.Theme.GetResToColor("theme_common_title_text_color");

            base.SetTheme();
        }

        /// <summary>
        /// 赋值
        /// </summary>
        protected override void SetGridDatas()
        {
            dataGrid.Focus();
            // Both grids are emptied before the request, so a request that returns null leaves
            // them blank rather than showing stale rows.
            DataGrid.Rows.Clear();
            dataGridTotal.Rows.Clear();
            
            //获取会员消费明细的查询参数
            MemberPayDetailRequest payDetailParameter = new MemberPayDetailRequest()
            {
                MemberUserId = MemberInfo.MemberUser.Id,
                BeginDate = startEndDate.StartDateTime.ToString("yyyy-MM-dd"),
                EndDate = startEndDate.EndDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                SkipCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount
                ,
                MaxResultCount = dataGrid.PageCount
            };
            //查询会员消费明细
            MemberPayDetailResponse payDetailResponse = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Result blocks until the network task completes. The code after ShowLoadingForm
                // reads payDetailResponse and relies on it being set by then.
                payDetailResponse = IocService
                    .NetworkRequestAsync<IMemberAPI, MemberPayDetailResponse>(
                        NetworkRequestEnum.GetMemberPayDetail, payDetailParameter).Result;

                if (payDetailResponse != null)
                {
                    dataGrid.DataCountTotal = payDetailResponse.TotalCount;
                }
            });

            // With no response, no rows are added, not even the totals row.
            if (payDetailResponse == null)
            {
                return;
            }

            //遍历并为明细表赋值
            for (int i = 0; i < payDetailResponse.Items.Count; i++)
            {
                List<MemberPayInfoResponse> memberPayDetails = payDetailResponse.Items;
                var index = dataGrid.Rows.Add();
                // The grid cells are indexed by the designer's column order: time, type, bill
                // number, consumption, discount, stored value, gift, points. The four leading
                // spaces line the time up with the indented column header.
                dataGrid[0, index].Value = string.Format("    {0:yyyy-MM-dd HH:mm:ss}", memberPayDetails[i].ConsumTime);
                dataGrid[1, index].Value = memberPayDetails[i].MemberPayTypeName;
                dataGrid[2, index].Value = memberPayDetails[i].BillNumber;
                dataGrid[3, index].Value = memberPayDetails[i].ConsumAmount.ToString("0.00");
                dataGrid[4, index].Value = memberPayDetails[i].DiscountAmount.ToString("0.00");
                dataGrid[5, index].Value = memberPayDetails[i].DepositAmount.ToString("0.00");
                dataGrid[6, index].Value = memberPayDetails[i].GivenMoney.ToString("0.00");
                dataGrid[7, index].Value = memberPayDetails[i].Point.ToString("0");
            }

            //为合计表赋值
            var indexTotal = dataGridTotal.Rows.Add();
            // The totals row fills only the amount and point columns 3 to 7. Columns 1 and 2 stay
            // empty, and amounts use two decimals, so 12.5 shows as "12.50".
            MemberPayInfoResponse sum = payDetailResponse.Sum;
            this.dataGridTotal[0, indexTotal].Value = "    合  计";
            this.dataGridTotal[3, indexTotal].Value = sum.ConsumAmount.ToString("0.00");
            this.dataGridTotal[4, indexTotal].Value = sum.DiscountAmount.ToString("0.00");
            this.dataGridTotal[5, indexTotal].Value = sum.DepositAmount.ToString("0.00");
            this.dataGridTotal[6, indexTotal].Value = sum.GivenMoney.ToString("0.00");
            this.dataGridTotal[7, indexTotal].Value = sum.Point.ToString("0");
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // When either date text box has focus, the OK action runs a search instead of closing,
            // so confirming a date edit refreshes the list.
            if (startEndDate.StartTextBox.Focused || startEndDate.EndTextBox.Focused)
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
            // A new range can hold fewer records. Keeping an old page would give a SkipCount past
            // the end, for example page 3 with PageCount 10 skips 20.
            dataGrid.CurrentPage = 1;//将页码置为1重新加载数据
            this.SetGridDatas();
        }
    }
}
