/*
 * Lets the user pick one batch number / production date / due date record of a product from a
 * paged server query. Before showing the form, the caller must set IniData, because Load and
 * SetGridDatas read IniData.Product; WhsId, InitIsShowEmptyStockQty and IsCheckDut are optional.
 * Load builds the title, clears both date filters and runs the first query. Search, toggling the
 * stock checkbox, and OK while the grid lacks focus all reset to page 1 and call SetGridDatas,
 * which fills the grid and keeps each item in its row's Tag. OK with the grid focused copies the
 * chosen row into SelectData and closes through the base handler.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Windows.Forms;

namespace ZalneVio.Controls.BusinessForms
{
    /// <summary>
    /// 选择批次/保质期列表界面
    /// </summary>
    public partial class BatchnoShelfLifeSelectorListForm : PageContentForm
    {
        public BatchnoShelfLifeSelectorListForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region 属性
        /// <summary>
        /// 选择数据
        /// </summary>
        public BatchnoShelfLifeSelectDto IniData { get; set; }

        /// <summary>
        /// 选择的批次保质期
        /// </summary>
        public BatchnoShelfLifeSelectDto SelectData { get; set; }

        /// <summary>
        /// 仓位ID
        /// </summary>
        public long? WhsId { get; set; }

        /// <summary>
        /// 初始化是否显示零库存和负库存
        /// </summary>
        public bool InitIsShowEmptyStockQty { get; set; }

        /// <summary>
        /// 是否检查用完数量
        /// </summary>
        public bool IsCheckDut { get; set; }
        #endregion

        #region 初始化方法
        private void InitControl()
        {
            // The four date text boxes are read-only, so users cannot type dates into them.
            this.datePDate.StartTextBox.ReadOnly = true;
            this.datePDate.EndTextBox.ReadOnly = true;
            this.dateDDate.StartTextBox.ReadOnly = true;
            this.dateDDate.EndTextBox.ReadOnly = true;
            // Hands the grid to the base form so that DataGrid.CurrentPage and PageCount drive
            // paging in SetGridDatas.
            this.DataGrid = this.dataGrid;             
            // Index 5 is subUnitStockQty in the designer's column order. SetGridDatas writes cells
            // by the same indexes, so reordering columns breaks both places.
            this.dataGrid.Columns[5].Visible = CommonBasicData.ServerConfig.EnableSubUnit;//副单位启用配置开关
        }

        private void InitEvent()
        {
            Load += BatchnoShelfLifeInputForm_Load;
            Shown += (sender, e) =>
            {
                this.dataGrid.Focus();
            };
            this.btnClearStart.Click += BtnClearStart_Click;
            this.btnClearEnd.Click += BtnClearEnd_Click;
            // The checkbox reuses the search handler, so any toggle re-queries from page 1.
            this.IsShowEmptyStockQty.IsCheckedChanged += BtnSearch_Click;
            this.btnSearch.Click += BtnSearch_Click;
        }
        #endregion

        #region 右侧操作区设置主题
        protected override void SetTheme()
        {
            // Theme colours for the clear buttons and date labels are applied before the base
            // theme.
            this.btnClearStart.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            this.btnClearEnd.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            this.btnClearStart.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.btnClearEnd.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.lblPDateTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.lblDDateTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            base.SetTheme();
        }
        #endregion

        #region 绑定所有表格数据
        /// <summary>
        /// Clears the rows and rebuilds one page from the server. WhsId falls back to the global
        /// setting when the caller set none. Paging example: CurrentPage 3 with PageCount 8 (the
        /// designer value) gives SkipCount 16 and MaxResultCount 8.
        /// </summary>
        protected override void SetGridDatas()
        {
            this.dataGrid.Focus();
            this.dataGrid.Rows.Clear();
            var input = new BatchNoProductionDueDateSelectInput()
            {
                WhsId = this.WhsId.HasValue ? this.WhsId : CommonBasicData.XZGERPSetting.WhsId,
                ProductId = this.IniData.Product.ProductId,
                BatchNo = this.txtBatchNo.Content,
                IsShowEmptyStockQty = this.IsShowEmptyStockQty.IsChecked,
                IsCheckDut = this.IsCheckDut,
                SkipCount = (DataGrid.CurrentPage - 1) * DataGrid.PageCount,
                MaxResultCount = DataGrid.PageCount
            };
            // A range is sent only when the start text parses, so cleared boxes mean no filter.
            // The end text must then also be a valid date, because DateTime.Parse throws on
            // anything else.
            if (DateTime.TryParse(this.datePDate.StartTextBox.Text, out DateTime pDateStart))
            {
                input.ProductionDateBegin = pDateStart;
                input.ProductionDateEnd = DateTime.Parse(this.datePDate.EndTextBox.Text);
            }
            if (DateTime.TryParse(this.dateDDate.StartTextBox.Text, out DateTime dDateStart))
            {
                input.DueDateBegin = dDateStart;
                input.DueDateEnd = DateTime.Parse(this.dateDDate.EndTextBox.Text);
            }
            PagedResultDto<BatchNoProductionDueDateSelectItem> pageResult = null;//请求总数
            // The request runs inside the loading form and blocks on .Result.
            // DataGrid.DataCountTotal is updated there so the base paging knows the total.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                pageResult = IocService.NetworkRequestAsync<ISerialNumberAPI, PagedResultDto<BatchNoProductionDueDateSelectItem>>(NetworkRequestEnum.BatchNoProductionDueDateSelect, input).Result;
                DataGrid.DataCountTotal = pageResult.TotalCount;
            });
            // If pageResult was never assigned, the grid stays empty.
            if (pageResult == null)
                return;
            for (int i = 0; i < pageResult.Items.Count; i++)
            {
                var items = pageResult.Items;
                var index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = items[i];
                // The row number continues across pages. Page 2 with PageCount 8 gives the first
                // row the number 9.
                this.dataGrid[0, index].Value = (DataGrid.CurrentPage - 1) * DataGrid.PageCount + (i + 1);
                this.dataGrid[1, index].Value = items[i].BatchNo;
                this.dataGrid[2, index].Value = items[i].ProductionDate == null ? null : items[i].ProductionDate?.ToString("yyyy-MM-dd");
                this.dataGrid[3, index].Value = items[i].DueDate == null ? null : items[i].DueDate?.ToString("yyyy-MM-dd");
                // "0.###" keeps up to three decimals, so 12.5000 shows as "12.5".
                this.dataGrid[4, index].Value = items[i].StockQty.ToString("0.###");
                this.dataGrid[5, index].Value = items[i].SubUnitStockQty == null ? null : items[i].SubUnitStockQty?.ToString("0.###");//副单位库存
            }
            if (pageResult.TotalCount > 0)
            {
                this.dataGrid.Focus();
            }
        }
        #endregion

        #region 重新确认按钮方法
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // While focus is elsewhere, for example in the batch text box, OK acts as a search
            // from page 1 instead of confirming a selection.
            if (!dataGrid.Focused)
            {
                this.DataGrid.CurrentPage = 1;//设置当前页为1
                SetGridDatas();
                return;
            }
            var item = this.dataGrid.CurrentRow?.Tag as BatchNoProductionDueDateSelectItem;
            if (item != null)
            {
                //重新获取原的值
                this.SelectData = IniData;
                // The four fields are overwritten only when the chosen row differs from the
                // initial batch or dates; otherwise SelectData keeps the values taken from
                // IniData.
                if (item.BatchNo != IniData.BatchNo || item.ProductionDate != IniData.ProductionDate || item.DueDate != IniData.DueDate)
                {
                    this.SelectData.BatchNoProductionDutDateMainId = item.Id;
                    this.SelectData.BatchNo = item.BatchNo;
                    this.SelectData.ProductionDate = item.ProductionDate;
                    this.SelectData.DueDate = item.DueDate;
                }
                base.BtnOk_Click(sender, e);
            }
            else
            {
                // With no current row, only a tip is shown and the form stays open.
                MessageBoxEx.ShowCommonTip(this, "请选择批次/保质期数据");
            }
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// Builds the title from the product flags. With both flags set it reads "选择批次号，保质期"; with
        /// only shelf life set, "保质期" is appended after a comma if the title already has text.
        /// </summary>
        private void BatchnoShelfLifeInputForm_Load(object sender, EventArgs e)
        {
            if (IniData.Product.IsBatchNo)
            {
                this.cirTop.TextContent = "批次号";
            }
            if (IniData.Product.IsShelfLife)
            {
                if (!string.IsNullOrWhiteSpace(this.cirTop.TextContent))
                {
                    this.cirTop.TextContent += "，";
                }
                this.cirTop.TextContent += "保质期";
            }
            this.cirTop.TextContent = "选择" + this.cirTop.TextContent;
            this.cirTop.GTextPoint = System.Drawing.Point.Empty;
            // Both date ranges start empty, so the first query sends no date filter.
            this.datePDate.StartTextBox.Text = null;
            this.datePDate.EndTextBox.Text = null;
            this.dateDDate.StartTextBox.Text = null;
            this.dateDDate.EndTextBox.Text = null;
            this.IsShowEmptyStockQty.IsChecked = InitIsShowEmptyStockQty;
            this.SetGridDatas();
        }

        /// <summary>
        /// 生产日期清空
        /// </summary>
        private void BtnClearStart_Click(object sender, EventArgs e)
        {
            // Clearing only empties the text and does not re-query; the next search then sends no
            // production date range.
            this.datePDate.StartTextBox.Text = "";
            this.datePDate.EndTextBox.Text = "";
        }

        /// <summary>
        /// 到期日期清空
        /// </summary>
        private void BtnClearEnd_Click(object sender, EventArgs e)
        {
            // Like the production date clear, this only takes effect on the next search.
            this.dateDDate.StartTextBox.Text = "";
            this.dateDDate.EndTextBox.Text = "";
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Every new search starts at page 1, so old paging cannot skip past the new results.
            this.DataGrid.CurrentPage = 1;
            this.SetGridDatas();
        }
        #endregion

    }
}
