namespace ZalneVio.MemberPlugin
{
    partial class MemberPayDetailForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberPayDetailForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.startEndDate = new ZalneVio.Controls.StartEndDateControl();
            this.btnSearch = new ZalneVio.Controls.CommonPanel();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.payTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.giftAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.point = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDatetimeTitle = new System.Windows.Forms.Label();
            this.dataGridTotal = new ZalneVio.Controls.DataGridViewTotalEx();
            this.payTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillNumber1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payAmount1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountAmount1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeAmount1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.giftAmount1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.point1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPageUp
            // 
            this.btnPageUp.Location = new System.Drawing.Point(262, 15);
            // 
            // btnPageDown
            // 
            this.btnPageDown.Location = new System.Drawing.Point(442, 15);
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "会员消费明细";
            this.cirTop.GTextPoint = new System.Drawing.Point(425, 18);
            this.cirTop.Size = new System.Drawing.Size(1024, 75);
            this.cirTop.TextContent = "会员消费明细";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 675);
            this.cirDown.Size = new System.Drawing.Size(1024, 75);
            // 
            // topSplitControl
            // 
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
            this.cirContent.Controls.Add(this.dataGridTotal);
            this.cirContent.Controls.Add(this.lblDatetimeTitle);
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.btnSearch);
            this.cirContent.Controls.Add(this.startEndDate);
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
            this.startEndDate.AutoLayout = true;
            this.startEndDate.AutoLayoutSpace = 20;
            this.startEndDate.BorderColor = System.Drawing.Color.Empty;
            this.startEndDate.BorderWidth = 0;
            this.startEndDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.startEndDate.GTextPoint = new System.Drawing.Point(135, 11);
            this.startEndDate.Icon = ((System.Drawing.Image)(resources.GetObject("startEndDate.Icon")));
            this.startEndDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.startEndDate.IconPoint = new System.Drawing.Point(5, 11);
            this.startEndDate.Location = new System.Drawing.Point(126, 6);
            this.startEndDate.MouseEnterBackColorChange = false;
            this.startEndDate.MouseEnterCursorChnange = false;
            this.startEndDate.Name = "startEndDate";
            this.startEndDate.Radius = 14;
            this.startEndDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopCell;
            this.startEndDate.Size = new System.Drawing.Size(305, 46);
            this.startEndDate.TabIndex = 4;
            this.startEndDate.TextContent = "~";
            // 
            // btnSearch
            // 
            this.btnSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSearch.AllConetnt = "查询(Enter)";
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.AutoLayout = true;
            this.btnSearch.AutoLayoutSpace = 20;
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnSearch.BorderColor = System.Drawing.Color.Empty;
            this.btnSearch.BorderWidth = 0;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.GTextPoint = new System.Drawing.Point(0, 0);
            this.btnSearch.Icon = null;
            this.btnSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.btnSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSearch.Location = new System.Drawing.Point(466, 6);
            this.btnSearch.MouseEnterBackColorChange = true;
            this.btnSearch.MouseEnterCursorChnange = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 14;
            this.btnSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopCell;
            this.btnSearch.Size = new System.Drawing.Size(130, 46);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.TextContent = "查询(Enter)";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.payTime,
            this.payType,
            this.BillNumber,
            this.payAmount,
            this.discountAmount,
            this.storeAmount,
            this.giftAmount,
            this.point});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 58);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 10;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRound;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(1024, 481);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 6;
            // 
            // payTime
            // 
            this.payTime.HeaderText = "    消费时间";
            this.payTime.Name = "payTime";
            this.payTime.ReadOnly = true;
            this.payTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.payTime.Width = 195;
            // 
            // payType
            // 
            this.payType.HeaderText = "消费类型";
            this.payType.Name = "payType";
            this.payType.ReadOnly = true;
            this.payType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BillNumber
            // 
            this.BillNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.BillNumber.HeaderText = "订单编号";
            this.BillNumber.Name = "BillNumber";
            this.BillNumber.ReadOnly = true;
            this.BillNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // payAmount
            // 
            this.payAmount.HeaderText = "消费金额";
            this.payAmount.Name = "payAmount";
            this.payAmount.ReadOnly = true;
            this.payAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // discountAmount
            // 
            this.discountAmount.HeaderText = "优惠金额";
            this.discountAmount.Name = "discountAmount";
            this.discountAmount.ReadOnly = true;
            this.discountAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // storeAmount
            // 
            this.storeAmount.HeaderText = "储值金额";
            this.storeAmount.Name = "storeAmount";
            this.storeAmount.ReadOnly = true;
            this.storeAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // giftAmount
            // 
            this.giftAmount.HeaderText = "赠送金额";
            this.giftAmount.Name = "giftAmount";
            this.giftAmount.ReadOnly = true;
            this.giftAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // point
            // 
            this.point.HeaderText = "积分";
            this.point.Name = "point";
            this.point.ReadOnly = true;
            this.point.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // dataGridTotal
            // 
            this.dataGridTotal.AllowUserToAddRows = false;
            this.dataGridTotal.AllowUserToDeleteRows = false;
            this.dataGridTotal.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dataGridTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridTotal.AutoRowHeight = true;
            this.dataGridTotal.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dataGridTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridTotal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridTotal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridTotal.ColumnHeadersHeight = 45;
            this.dataGridTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridTotal.ColumnHeadersVisible = false;
            this.dataGridTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.payTime1,
            this.payType1,
            this.BillNumber1,
            this.payAmount1,
            this.discountAmount1,
            this.storeAmount1,
            this.giftAmount1,
            this.point1});
            this.dataGridTotal.CurrentPage = 1;
            this.dataGridTotal.DataCountTotal = 0;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridTotal.EnableHeadersVisualStyles = false;
            this.dataGridTotal.GridColor = System.Drawing.Color.White;
            this.dataGridTotal.IsValid = true;
            this.dataGridTotal.Location = new System.Drawing.Point(0, 539);
            this.dataGridTotal.MultiSelect = false;
            this.dataGridTotal.Name = "dataGridTotal";
            this.dataGridTotal.PageCount = 0;
            this.dataGridTotal.PageDownAction = null;
            this.dataGridTotal.PageTotal = 0;
            this.dataGridTotal.PageUpAction = null;
            this.dataGridTotal.Radius = 14;
            this.dataGridTotal.ReadOnly = true;
            this.dataGridTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.dataGridTotal.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridTotal.RowHeadersVisible = false;
            this.dataGridTotal.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.dataGridTotal.RowTemplate.Height = 45;
            this.dataGridTotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridTotal.Size = new System.Drawing.Size(1024, 45);
            this.dataGridTotal.StandardTab = true;
            this.dataGridTotal.TabIndex = 8;
            // 
            // payTime1
            // 
            this.payTime1.HeaderText = "消费时间";
            this.payTime1.Name = "payTime1";
            this.payTime1.ReadOnly = true;
            this.payTime1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.payTime1.Width = 195;
            // 
            // payType1
            // 
            this.payType1.HeaderText = "消费类型";
            this.payType1.Name = "payType1";
            this.payType1.ReadOnly = true;
            this.payType1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BillNumber1
            // 
            this.BillNumber1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.BillNumber1.HeaderText = "订单编号";
            this.BillNumber1.Name = "BillNumber1";
            this.BillNumber1.ReadOnly = true;
            this.BillNumber1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // payAmount1
            // 
            this.payAmount1.HeaderText = "消费金额";
            this.payAmount1.Name = "payAmount1";
            this.payAmount1.ReadOnly = true;
            this.payAmount1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // discountAmount1
            // 
            this.discountAmount1.HeaderText = "优惠金额";
            this.discountAmount1.Name = "discountAmount1";
            this.discountAmount1.ReadOnly = true;
            this.discountAmount1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // storeAmount1
            // 
            this.storeAmount1.HeaderText = "储值金额";
            this.storeAmount1.Name = "storeAmount1";
            this.storeAmount1.ReadOnly = true;
            this.storeAmount1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // giftAmount1
            // 
            this.giftAmount1.HeaderText = "赠送金额";
            this.giftAmount1.Name = "giftAmount1";
            this.giftAmount1.ReadOnly = true;
            this.giftAmount1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // point1
            // 
            this.point1.HeaderText = "积分";
            this.point1.Name = "point1";
            this.point1.ReadOnly = true;
            this.point1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MemberPayDetailForm
            // 
            this.ClientSize = new System.Drawing.Size(1024, 750);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MemberPayDetailForm";
            this.Text = "MemberPayDetailForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.CommonPanel btnSearch;
        private Controls.DataGridViewEx dataGrid;
        private Controls.StartEndDateControl startEndDate;
        private System.Windows.Forms.Label lblDatetimeTitle;
        private Controls.DataGridViewTotalEx dataGridTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn payTime1;
        private System.Windows.Forms.DataGridViewTextBoxColumn payType1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillNumber1;
        private System.Windows.Forms.DataGridViewTextBoxColumn payAmount1;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountAmount1;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeAmount1;
        private System.Windows.Forms.DataGridViewTextBoxColumn giftAmount1;
        private System.Windows.Forms.DataGridViewTextBoxColumn point1;
        private System.Windows.Forms.DataGridViewTextBoxColumn payTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn payType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn payAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn giftAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn point;
    }
}
