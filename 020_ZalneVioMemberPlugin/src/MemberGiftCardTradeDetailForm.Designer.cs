namespace ZalneVio.MemberPlugin
{
    partial class MemberGiftCardTradeDetailForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberGiftCardTradeDetailForm));
            this.startEndDate = new ZalneVio.Controls.StartEndDateControl();
            this.btnSearch = new ZalneVio.Controls.CommonPanel();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.lblDatetimeTitle = new System.Windows.Forms.Label();
            this.dataGridTotal = new ZalneVio.Controls.DataGridViewTotalEx();
            this.lblCodeTitle = new System.Windows.Forms.Label();
            this.txtCode = new ZalneVio.Controls.InputOrderTextBox();
            this.payTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillNumber1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payAmount1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountAmount1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).BeginInit();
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
            this.cirTop.AllConetnt = "礼品卡消费明细";
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(1024, 75);
            this.cirTop.TextContent = "礼品卡消费明细";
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
            this.cirContent.Controls.Add(this.lblCodeTitle);
            this.cirContent.Controls.Add(this.txtCode);
            this.cirContent.Controls.Add(this.dataGridTotal);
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
            this.startEndDate.CalendarFormLocationX = null;
            this.startEndDate.CalendarFormLocationY = null;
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
            this.startEndDate.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight)));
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
            this.btnSearch.Location = new System.Drawing.Point(878, 6);
            this.btnSearch.MouseEnterBackColorChange = true;
            this.btnSearch.MouseEnterCursorChnange = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 14;
            this.btnSearch.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight)));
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.payTime,
            this.BillNumber,
            this.payAmount,
            this.type,
            this.discountAmount});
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
            this.dataGrid.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight)));
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(1024, 481);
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
            // dataGridTotal
            // 
            this.dataGridTotal.AllowUserToAddRows = false;
            this.dataGridTotal.AllowUserToDeleteRows = false;
            this.dataGridTotal.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dataGridTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridTotal.AutoRowHeight = true;
            this.dataGridTotal.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dataGridTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridTotal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridTotal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridTotal.ColumnHeadersHeight = 45;
            this.dataGridTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridTotal.ColumnHeadersVisible = false;
            this.dataGridTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.payTime1,
            this.BillNumber1,
            this.payAmount1,
            this.type1,
            this.discountAmount1});
            this.dataGridTotal.CurrentPage = 1;
            this.dataGridTotal.DataCountTotal = 0;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridTotal.DefaultCellStyle = dataGridViewCellStyle7;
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
            this.dataGridTotal.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight)));
            this.dataGridTotal.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridTotal.RowHeadersVisible = false;
            this.dataGridTotal.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.dataGridTotal.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dataGridTotal.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridTotal.RowTemplate.Height = 45;
            this.dataGridTotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridTotal.Size = new System.Drawing.Size(1024, 45);
            this.dataGridTotal.StandardTab = true;
            this.dataGridTotal.TabIndex = 8;
            // 
            // lblCodeTitle
            // 
            this.lblCodeTitle.AutoSize = true;
            this.lblCodeTitle.Font = new System.Drawing.Font("微软雅黑", 17F);
            this.lblCodeTitle.Location = new System.Drawing.Point(447, 13);
            this.lblCodeTitle.Name = "lblCodeTitle";
            this.lblCodeTitle.Size = new System.Drawing.Size(128, 30);
            this.lblCodeTitle.TabIndex = 12;
            this.lblCodeTitle.Text = "礼品卡卡号";
            // 
            // txtCode
            // 
            this.txtCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtCode.AllConetnt = "";
            this.txtCode.AutoGTextPoint = true;
            this.txtCode.AutoLayout = true;
            this.txtCode.AutoLayoutSpace = 20;
            this.txtCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtCode.BorderColor = System.Drawing.Color.Empty;
            this.txtCode.BorderWidth = 0;
            this.txtCode.GTextPoint = new System.Drawing.Point(122, 23);
            this.txtCode.Icon = ((System.Drawing.Image)(resources.GetObject("txtCode.Icon")));
            this.txtCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtCode.IconPoint = new System.Drawing.Point(5, 11);
            this.txtCode.KeyboardIconPoint = new System.Drawing.Point(0, 0);
            this.txtCode.KeyboardIconVisible = true;
            this.txtCode.Location = new System.Drawing.Point(581, 6);
            this.txtCode.MouseEnterBackColorChange = false;
            this.txtCode.MouseEnterCursorChnange = false;
            this.txtCode.Name = "txtCode";
            this.txtCode.Radius = 14;
            this.txtCode.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight)));
            this.txtCode.Size = new System.Drawing.Size(270, 46);
            this.txtCode.TabIndex = 11;
            this.txtCode.TextBoxText = "";
            this.txtCode.TextContent = "";
            this.txtCode.UseDefaultStyle = false;
            // 
            // payTime
            // 
            this.payTime.HeaderText = "    消费时间";
            this.payTime.Name = "payTime";
            this.payTime.ReadOnly = true;
            this.payTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.payTime.Width = 195;
            // 
            // BillNumber
            // 
            this.BillNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.BillNumber.HeaderText = "礼品卡卡号";
            this.BillNumber.Name = "BillNumber";
            this.BillNumber.ReadOnly = true;
            this.BillNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // payAmount
            // 
            this.payAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.payAmount.HeaderText = "礼品卡名称";
            this.payAmount.Name = "payAmount";
            this.payAmount.ReadOnly = true;
            this.payAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // type
            // 
            this.type.HeaderText = "交易类型";
            this.type.Name = "type";
            this.type.ReadOnly = true;
            // 
            // discountAmount
            // 
            this.discountAmount.HeaderText = "交易金额";
            this.discountAmount.Name = "discountAmount";
            this.discountAmount.ReadOnly = true;
            this.discountAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.discountAmount.Width = 200;
            // 
            // payTime1
            // 
            this.payTime1.HeaderText = "消费时间";
            this.payTime1.Name = "payTime1";
            this.payTime1.ReadOnly = true;
            this.payTime1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.payTime1.Width = 195;
            // 
            // BillNumber1
            // 
            this.BillNumber1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.BillNumber1.HeaderText = "礼品卡卡号";
            this.BillNumber1.Name = "BillNumber1";
            this.BillNumber1.ReadOnly = true;
            this.BillNumber1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // payAmount1
            // 
            this.payAmount1.HeaderText = "礼品卡名称";
            this.payAmount1.Name = "payAmount1";
            this.payAmount1.ReadOnly = true;
            this.payAmount1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // type1
            // 
            this.type1.HeaderText = "交易类型";
            this.type1.Name = "type1";
            this.type1.ReadOnly = true;
            // 
            // discountAmount1
            // 
            this.discountAmount1.HeaderText = "交易金额";
            this.discountAmount1.Name = "discountAmount1";
            this.discountAmount1.ReadOnly = true;
            this.discountAmount1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.discountAmount1.Width = 200;
            // 
            // MemberGiftCardTradeDetailForm
            // 
            this.ClientSize = new System.Drawing.Size(1024, 750);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MemberGiftCardTradeDetailForm";
            this.Text = "MemberPayDetailForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.StartEndDateControl startEndDate;
        private ZalneVio.Controls.CommonPanel btnSearch;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.Label lblDatetimeTitle;
        private ZalneVio.Controls.DataGridViewTotalEx dataGridTotal;
        private System.Windows.Forms.Label lblCodeTitle;
        private ZalneVio.Controls.InputOrderTextBox txtCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn payTime1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillNumber1;
        private System.Windows.Forms.DataGridViewTextBoxColumn payAmount1;
        private System.Windows.Forms.DataGridViewTextBoxColumn type1;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountAmount1;
        private System.Windows.Forms.DataGridViewTextBoxColumn payTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn payAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountAmount;
    }
}
