/*
 * Shows one member's stored-value history for the current store as a date-filtered, paged grid,
 * and lets the user reprint a receipt from the last column. The constructor builds the controls,
 * sets the start date to six days ago and wires the events. Load, the search button, and Enter
 * pressed in a date box all run SetGridDatas. Search and Enter first reset the grid to page 1.
 * SetGridDatas requests one page from the member API behind a loading form and tags each row with
 * its response item, which a click on column 10 sends to the print service. MemberInfo must be set
 * before the form loads.
 */
namespace ZalneVio.MemberPlugin
{
    using ZalneVio.CommonData;
    using ZalneVio.Controls;
    using ZalneVio.Entitys.ClientEntity;
    using ZalneVio.Entitys.NetworkEntity;
    using ZalneVio.InterfaceCore.NetworkService;
    using ZalneVio.PrintLibrary;
    using ZalneVio.Resources;
    using ZalneVio.Services;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 收银关联会员-查看会员历史储值记录
    /// </summary>
    public class StoreHistoryForm : PageContentForm
    {
        /// <summary>
        /// Read by SetGridDatas for MemberUser.Id and by the cell click handler for printing, so a
        /// null value fails at the first query.
        /// </summary>
        public ZalneVio.Entitys.ClientEntity.MemberPersonEntity MemberInfo { get; set; }

        private System.ComponentModel.IContainer components = null;

        private StartEndDateControl startEndDate;

        private CommonPanel btnSearch;

        private DataGridViewEx dataGrid;

        private Label lblDatetimeTitle;
        private DataGridViewTextBoxColumn rNo;
        private DataGridViewTextBoxColumn storeTime;
        private DataGridViewTextBoxColumn storeType;
        private DataGridViewTextBoxColumn bStoreAmount;
        private DataGridViewTextBoxColumn bStorePoint;
        private DataGridViewTextBoxColumn storeAmount;
        private DataGridViewTextBoxColumn giftAmount;
        private DataGridViewTextBoxColumn giftPoint;
        private DataGridViewTextBoxColumn aStoreAmount;
        private DataGridViewTextBoxColumn aStorePoint;
        private DataGridViewTextBoxColumn operation;

        public StoreHistoryForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // Hands the designer grid to the base form's DataGrid property; SetGridDatas reads
            // paging state through both names, which therefore point at the same grid.
            DataGrid = dataGrid;
            //默认开始时间为6天前的日期
            startEndDate.StartTextBox.Text = DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd");
            btnSearch.BackColor = Theme.GetResToColor("theme_highlighted_color");

        }

        private void InitEvent()
        {
            // The first query runs on Load, after the constructor has set the default dates.
            Load += MemberPayDetailForm_Load;
            //单据查询为默认焦点
            Shown += (sender, e) =>
            {
                dataGrid.Focus();
            };
            btnSearch.Click += BtnSearch_Click;
            dataGrid.CellMouseMove += DataGrid_CellMouseMove;
            dataGrid.CellClick += DataGrid_CellClick;
        }

        protected override void SetTheme()
        {
            lblDatetimeTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            base.SetTheme();
        }

        /// <summary>
        /// SetGridDatas rebuilds the grid from the current page number. For example, with
        /// CurrentPage 3 and PageCount 12, it sends SkipCount 24 and MaxResultCount 12.
        /// </summary>
        protected override void SetGridDatas()
        {
            //会员积分储值记录：以表格返回（日期、时间、储值类型、储值前金额、储值前积分、储值金额、赠送金额、赠送积分、储值后金额、储值后积分、操作）
            this.dataGrid.Focus();
            this.DataGrid.Rows.Clear();

            //获取会员储值查询参数
            var payDetailParameter = new MemberStoredHistoryRequest
            {
                MemberUserId = this.MemberInfo.MemberUser.Id,
                StoreId = CommonBasicData.PosBindInfo.StoreId,
                BeginDateTime = this.startEndDate.StartDateTime,
                EndDateTime = this.startEndDate.EndDateTime,
                SkipCount = (this.DataGrid.CurrentPage - 1) * this.DataGrid.PageCount,
                MaxResultCount = this.DataGrid.PageCount,
            };
            // The response is filled inside the loading callback, where .Result blocks until the
            // request ends; if it stays null, the grid is left cleared and DataCountTotal keeps
            // its old value.
            MemberStoredHistoryDetailResponse payDetailResponse = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                //会员积分储值记录
                payDetailResponse = IocService.NetworkRequestAsync<IMemberAPI, MemberStoredHistoryDetailResponse>(NetworkRequestEnum.GetMemberDepositHistory, payDetailParameter).Result;
                if (payDetailResponse != null)
                {
                    // DataCountTotal receives the server's total count, not the page size, so the
                    // grid can size its paging.
                    this.dataGrid.DataCountTotal = payDetailResponse.TotalCount;
                }
            });
            if (payDetailResponse == null) return;

            // A single style instance is shared by every operation cell to make it look like a
            // link.
            var cell = new DataGridViewCellStyle
            {
                Font = new Font("微软雅黑", 10, FontStyle.Bold | FontStyle.Underline),
                ForeColor = Theme.GetResToColor("theme_highlighted_color"),
                SelectionForeColor = Theme.GetResToColor("theme_highlighted_color")
            };

            for (int i = 0; i < payDetailResponse.Items.Count; i++)
            {
                // Each row's Tag holds its response item so DataGrid_CellClick can print it later.
                var items = payDetailResponse.Items;
                int index = this.dataGrid.Rows.Add();
                this.dataGrid.Rows[index].Tag = items[i];
                // Row numbers continue across pages: on page 2 with PageCount 12, the first row
                // shows 13.
                this.dataGrid[0, index].Value = ((this.dataGrid.CurrentPage - 1) * this.dataGrid.PageCount) + (i + 1);
                this.dataGrid[1, index].Value = string.Format("{0:yyyy-MM-dd HH:mm:ss}", items[i].DepositDateTime);
                this.dataGrid[2, index].Value = items[i].DepositTypeName;
                // The before-deposit amount column shows plain money plus given money added
                // together, while the after-deposit column shows AfterMoney alone.
                this.dataGrid[3, index].Value = (items[i].BeforMoney + items[i].BeforGivenMoney).ToString("0.00");
                this.dataGrid[4, index].Value = items[i].BeforPoint.ToString("0");
                this.dataGrid[5, index].Value = items[i].Money.ToString("0.00");
                this.dataGrid[6, index].Value = items[i].GivenMoney.ToString("0.00");
                this.dataGrid[7, index].Value = items[i].Point.ToString("0");
                this.dataGrid[8, index].Value = items[i].AfterMoney.ToString("0.00");
                this.dataGrid[9, index].Value = items[i].AfterPoint.ToString("0");
                this.dataGrid[10, index].Style = cell;
                this.dataGrid[10, index].Value = "补打小票";
            }
        }

        /// <summary>
        /// 确定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {

            // Enter in either date box runs a search instead of the base OK behaviour.
            if (this.startEndDate.StartTextBox.Focused || this.startEndDate.EndTextBox.Focused)
            {
                //如果日期录入框有焦点，那么Enter触发查询事件
                BtnSearch_Click(null, null);
                return;
            }
            base.BtnOk_Click(sender, e);
        }

        /// <summary>
        /// 页面初始化加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MemberPayDetailForm_Load(object sender, EventArgs e)
        {
            SetGridDatas();
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Goes back to page 1 because a new date range may have fewer pages than the current
            // page number.
            this.dataGrid.CurrentPage = 1;
            SetGridDatas();
        }

        private void DataGrid_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row index of -1 is the header, so the hand cursor appears only over data cells in
            // the operation column.
            if (e.RowIndex > -1 && e.ColumnIndex == 10)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header or on any column other than operation do nothing.
            if (e.RowIndex < 0 || e.ColumnIndex != 10)
            {
                return;
            }

            // Casts the current row's Tag back to the stored item and passes it with MemberInfo to
            // print a MemberStorageBill.
            PrintManager.PrintBillService<MemberStorageBill>(this.MemberInfo, this.dataGrid.CurrentRow.Tag as MemberStoredHistoryInfoResponse);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order added here fixes the indices 0 to 10 that SetGridDatas and both cell
        /// handlers use by number, and PageCount 12 sets the page size used in the request.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreHistoryForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.startEndDate = new ZalneVio.Controls.StartEndDateControl();
            this.btnSearch = new ZalneVio.Controls.CommonPanel();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.lblDatetimeTitle = new System.Windows.Forms.Label();
            this.rNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bStoreAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bStorePoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.giftAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.giftPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aStoreAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aStorePoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            //
            // btnPageUp
            //
            this.btnPageUp.IconPoint = new System.Drawing.Point(72, 18);
            this.btnPageUp.Location = new System.Drawing.Point(262, 15);
            //
            // btnPageDown
            //
            this.btnPageDown.IconPoint = new System.Drawing.Point(72, 18);
            this.btnPageDown.Location = new System.Drawing.Point(442, 15);
            //
            // cirTop
            //
            this.cirTop.AllConetnt = "会员储值历史";
            this.cirTop.GTextPoint = new System.Drawing.Point(425, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(1024, 75);
            this.cirTop.TextContent = "会员储值历史";
            //
            // cirDown
            //
            this.cirDown.Location = new System.Drawing.Point(0, 675);
            this.cirDown.Size = new System.Drawing.Size(1024, 75);
            //
            // topSplitControl
            //
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(1024, 8);
            //
            // downSplitControl
            //
            this.downSplitControl.Location = new System.Drawing.Point(0, 667);
            this.downSplitControl.Size = new System.Drawing.Size(1024, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            //
            // cirContent
            //
            this.cirContent.Controls.Add(this.lblDatetimeTitle);
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.btnSearch);
            this.cirContent.Controls.Add(this.startEndDate);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(1024, 584);
            //
            // btnOk
            //
            this.btnOk.Location = new System.Drawing.Point(622, 15);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(82, 15);
            //
            // startEndDate
            //
            this.startEndDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.startEndDate.AllConetnt = "~";
            this.startEndDate.AutoGTextPoint = true;
            this.startEndDate.AutoLayout = true;
            this.startEndDate.AutoLayoutSpace = 20;
            this.startEndDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.startEndDate.BorderColor = System.Drawing.Color.Empty;
            this.startEndDate.BorderWidth = 0;
            this.startEndDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.startEndDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.startEndDate.GTextPoint = new System.Drawing.Point(135, 11);
            this.startEndDate.Icon = ((System.Drawing.Image)(resources.GetObject("startEndDate.Icon")));
            this.startEndDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.startEndDate.IconPoint = new System.Drawing.Point(5, 11);
            this.startEndDate.IsSelectTime = false;
            this.startEndDate.Location = new System.Drawing.Point(126, 6);
            this.startEndDate.MouseEnterBackColorChange = false;
            this.startEndDate.MouseEnterCursorChnange = false;
            this.startEndDate.Name = "startEndDate";
            this.startEndDate.Radius = 14;
            this.startEndDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.startEndDate.Size = new System.Drawing.Size(305, 46);
            this.startEndDate.TabIndex = 4;
            this.startEndDate.TextContent = "~";
            this.startEndDate.UseDefaultStyle = false;
            //
            // btnSearch
            //
            this.btnSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSearch.AllConetnt = "查询(Enter)";
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.AutoGTextPoint = true;
            this.btnSearch.AutoLayout = true;
            this.btnSearch.AutoLayoutSpace = 20;
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnSearch.BorderColor = System.Drawing.Color.Empty;
            this.btnSearch.BorderWidth = 0;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.GTextPoint = new System.Drawing.Point(20, 11);
            this.btnSearch.Icon = null;
            this.btnSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSearch.Location = new System.Drawing.Point(466, 6);
            this.btnSearch.MouseEnterBackColorChange = true;
            this.btnSearch.MouseEnterCursorChnange = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 14;
            this.btnSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.btnSearch.Size = new System.Drawing.Size(130, 46);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.TextContent = "查询(Enter)";
            this.btnSearch.UseDefaultStyle = false;
            //
            // dataGrid
            //
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rNo,
            this.storeTime,
            this.storeType,
            this.bStoreAmount,
            this.bStorePoint,
            this.storeAmount,
            this.giftAmount,
            this.giftPoint,
            this.aStoreAmount,
            this.aStorePoint,
            this.operation});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 58);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 12;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(1024, 526);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 6;
            //
            // lblDatetimeTitle
            //
            this.lblDatetimeTitle.AutoSize = true;
            this.lblDatetimeTitle.Font = new System.Drawing.Font("微软雅黑", 17F);
            this.lblDatetimeTitle.Location = new System.Drawing.Point(15, 13);
            this.lblDatetimeTitle.Name = "lblDatetimeTitle";
            this.lblDatetimeTitle.Size = new System.Drawing.Size(105, 30);
            this.lblDatetimeTitle.TabIndex = 7;
            this.lblDatetimeTitle.Text = "选择日期";
            //
            // rNo
            //
            this.rNo.HeaderText = "序号";
            this.rNo.Name = "rNo";
            this.rNo.ReadOnly = true;
            this.rNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rNo.Width = 60;
            //
            // storeTime
            //
            this.storeTime.HeaderText = "储值时间";
            this.storeTime.Name = "storeTime";
            this.storeTime.ReadOnly = true;
            this.storeTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.storeTime.Width = 165;
            //
            // storeType
            //
            this.storeType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.storeType.HeaderText = "储值类型";
            this.storeType.Name = "storeType";
            this.storeType.ReadOnly = true;
            this.storeType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // bStoreAmount
            //
            this.bStoreAmount.HeaderText = "储值前金额";
            this.bStoreAmount.Name = "bStoreAmount";
            this.bStoreAmount.ReadOnly = true;
            this.bStoreAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bStoreAmount.Width = 90;
            //
            // bStorePoint
            //
            this.bStorePoint.HeaderText = "储值前积分";
            this.bStorePoint.Name = "bStorePoint";
            this.bStorePoint.ReadOnly = true;
            this.bStorePoint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bStorePoint.Width = 85;
            //
            // storeAmount
            //
            this.storeAmount.HeaderText = "储值金额";
            this.storeAmount.Name = "storeAmount";
            this.storeAmount.ReadOnly = true;
            this.storeAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.storeAmount.Width = 90;
            //
            // giftAmount
            //
            this.giftAmount.HeaderText = "赠送金额";
            this.giftAmount.Name = "giftAmount";
            this.giftAmount.ReadOnly = true;
            this.giftAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.giftAmount.Width = 85;
            //
            // giftPoint
            //
            this.giftPoint.HeaderText = "赠送积分";
            this.giftPoint.Name = "giftPoint";
            this.giftPoint.ReadOnly = true;
            this.giftPoint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.giftPoint.Width = 85;
            //
            // aStoreAmount
            //
            this.aStoreAmount.HeaderText = "储值后金额";
            this.aStoreAmount.Name = "aStoreAmount";
            this.aStoreAmount.ReadOnly = true;
            this.aStoreAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.aStoreAmount.Width = 90;
            //
            // aStorePoint
            //
            this.aStorePoint.HeaderText = "储值后积分";
            this.aStorePoint.Name = "aStorePoint";
            this.aStorePoint.ReadOnly = true;
            this.aStorePoint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.aStorePoint.Width = 85;
            //
            // operation
            //
            this.operation.HeaderText = "操作";
            this.operation.Name = "operation";
            this.operation.ReadOnly = true;
            this.operation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.operation.Width = 70;
            //
            // StoreHistoryForm
            //
            this.ClientSize = new System.Drawing.Size(1024, 750);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StoreHistoryForm";
            this.Text = "MemberPayDetailForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
