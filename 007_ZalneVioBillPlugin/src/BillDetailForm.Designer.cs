namespace ZalneVio.BillPlugin
{
    partial class BillDetailForm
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillDetailForm));
            this.panelDetail = new ZalneVio.Controls.CommonPanel();
            this.txtOriginalBillNumber = new ZalneVio.Controls.TextBoxEx();
            this.lblOriginalBillNumberTitle = new System.Windows.Forms.Label();
            this.lblHandler = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.panelGridDiscounts = new ZalneVio.Controls.TitleDataGridView();
            this.gridDiscounts = new ZalneVio.Controls.DataGridViewEx();
            this.panelGridPaymentWays = new ZalneVio.Controls.TitleDataGridView();
            this.grid = new ZalneVio.Controls.DataGridViewEx();
            this.txtRemark = new ZalneVio.Controls.TextBoxEx();
            this.lblRemarkTitle = new System.Windows.Forms.Label();
            this.lblUserName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.txtBillNumber = new ZalneVio.Controls.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.lblBillNumberTitle = new System.Windows.Forms.Label();
            this.lblMenberCard = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblMemberName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblOriginalTotal = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblDiscountTotal = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblFinalTotal = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblDateTime = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.detailTopColor = new ZalneVio.Controls.ColorGradientBarControl();
            this.AgainUploadBill = new ZalneVio.Controls.CommonPanel();
            this.btnPrintBill = new ZalneVio.Controls.CommonPanel();
            this.lblMealCardNumber = new System.Windows.Forms.Label();
            this.occCell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailRowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailSequenceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailProductionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailStandardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailBarCodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailSaleCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailGiftCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailDiscountTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailBusinessManName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDetailRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirTop.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.topSplitControl.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelDetail.SuspendLayout();
            this.panelGridDiscounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDiscounts)).BeginInit();
            this.panelGridPaymentWays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.Controls.Add(this.lblMealCardNumber);
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(865, 75);
            this.cirTop.TextContent = "账单详情";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.AgainUploadBill);
            this.cirDown.Controls.Add(this.btnPrintBill);
            this.cirDown.Location = new System.Drawing.Point(0, 580);
            this.cirDown.Size = new System.Drawing.Size(865, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPrintBill, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            this.cirDown.Controls.SetChildIndex(this.AgainUploadBill, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Controls.Add(this.detailTopColor);
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(865, 8);
            this.topSplitControl.StartColor = System.Drawing.Color.FromArgb(220, 224, 230);
            // 
            // downSplitControl
            // 
            this.downSplitControl.EndColor = System.Drawing.Color.White;
            this.downSplitControl.Location = new System.Drawing.Point(0, 572);
            this.downSplitControl.Size = new System.Drawing.Size(865, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(220, 224, 230);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.panelDetail);
            this.cirContent.GTextPoint = new System.Drawing.Point(432, 244);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(865, 489);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.btnOk.GTextPoint = new System.Drawing.Point(47, 10);
            this.btnOk.Location = new System.Drawing.Point(602, 15);
            this.btnOk.TextContent = "退货(A)";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(124, 137, 159);
            this.btnCancel.Location = new System.Drawing.Point(104, 15);
            // 
            // panelDetail
            // 
            this.panelDetail.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelDetail.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelDetail.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelDetail.AutoGTextPoint = true;
            this.panelDetail.AutoLayout = true;
            this.panelDetail.AutoLayoutSpace = 20;
            this.panelDetail.BackColor = System.Drawing.Color.Empty;
            this.panelDetail.BorderColor = System.Drawing.Color.Empty;
            this.panelDetail.BorderWidth = 0;
            this.panelDetail.Controls.Add(this.txtOriginalBillNumber);
            this.panelDetail.Controls.Add(this.lblOriginalBillNumberTitle);
            this.panelDetail.Controls.Add(this.lblHandler);
            this.panelDetail.Controls.Add(this.panelGridDiscounts);
            this.panelDetail.Controls.Add(this.panelGridPaymentWays);
            this.panelDetail.Controls.Add(this.txtRemark);
            this.panelDetail.Controls.Add(this.lblRemarkTitle);
            this.panelDetail.Controls.Add(this.lblUserName);
            this.panelDetail.Controls.Add(this.txtBillNumber);
            this.panelDetail.Controls.Add(this.label2);
            this.panelDetail.Controls.Add(this.lblBillNumberTitle);
            this.panelDetail.Controls.Add(this.lblMenberCard);
            this.panelDetail.Controls.Add(this.lblMemberName);
            this.panelDetail.Controls.Add(this.lblOriginalTotal);
            this.panelDetail.Controls.Add(this.lblDiscountTotal);
            this.panelDetail.Controls.Add(this.lblFinalTotal);
            this.panelDetail.Controls.Add(this.lblDateTime);
            this.panelDetail.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDetail.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelDetail.Icon = null;
            this.panelDetail.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelDetail.IconPoint = new System.Drawing.Point(0, 0);
            this.panelDetail.Location = new System.Drawing.Point(545, 0);
            this.panelDetail.MouseEnterBackColorChange = false;
            this.panelDetail.MouseEnterCursorChnange = false;
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.OtherText = null;
            this.panelDetail.OtherTextColor = System.Drawing.Color.Empty;
            this.panelDetail.OtherTextFont = null;
            this.panelDetail.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelDetail.Radius = 14;
            this.panelDetail.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelDetail.Size = new System.Drawing.Size(320, 489);
            this.panelDetail.TabIndex = 0;
            this.panelDetail.TextContent = "";
            this.panelDetail.UseDefaultStyle = false;
            // 
            // txtOriginalBillNumber
            // 
            this.txtOriginalBillNumber.BackColor = System.Drawing.Color.White;
            this.txtOriginalBillNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOriginalBillNumber.DefaultText = null;
            this.txtOriginalBillNumber.FocusedClearDefaultText = false;
            this.txtOriginalBillNumber.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtOriginalBillNumber.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtOriginalBillNumber.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtOriginalBillNumber.IsPasswordTextBox = false;
            this.txtOriginalBillNumber.Location = new System.Drawing.Point(90, 215);
            this.txtOriginalBillNumber.MaxLength = 64;
            this.txtOriginalBillNumber.Name = "txtOriginalBillNumber";
            this.txtOriginalBillNumber.ReadOnly = true;
            this.txtOriginalBillNumber.Size = new System.Drawing.Size(215, 18);
            this.txtOriginalBillNumber.TabIndex = 47;
            this.txtOriginalBillNumber.Text = "201911258888888888";
            this.txtOriginalBillNumber.TextBoxText = "201911258888888888";
            this.txtOriginalBillNumber.Visible = false;
            // 
            // lblOriginalBillNumberTitle
            // 
            this.lblOriginalBillNumberTitle.AutoSize = true;
            this.lblOriginalBillNumberTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblOriginalBillNumberTitle.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblOriginalBillNumberTitle.Location = new System.Drawing.Point(15, 215);
            this.lblOriginalBillNumberTitle.Name = "lblOriginalBillNumberTitle";
            this.lblOriginalBillNumberTitle.Size = new System.Drawing.Size(65, 20);
            this.lblOriginalBillNumberTitle.TabIndex = 46;
            this.lblOriginalBillNumberTitle.Text = "原单编号";
            this.lblOriginalBillNumberTitle.Visible = false;
            // 
            // lblHandler
            // 
            this.lblHandler.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblHandler.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblHandler.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblHandler.AutoGTextPoint = true;
            this.lblHandler.AutoLayout = true;
            this.lblHandler.AutoLayoutSpace = 20;
            this.lblHandler.AutoSize = true;
            this.lblHandler.BackColor = System.Drawing.Color.Empty;
            this.lblHandler.BorderColor = System.Drawing.Color.Empty;
            this.lblHandler.BorderWidth = 0;
            this.lblHandler.DefaultTextContent = "-";
            this.lblHandler.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblHandler.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblHandler.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblHandler.Icon = null;
            this.lblHandler.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblHandler.IconPoint = new System.Drawing.Point(0, 0);
            this.lblHandler.Location = new System.Drawing.Point(19, 240);
            this.lblHandler.MouseEnterBackColorChange = false;
            this.lblHandler.MouseEnterCursorChnange = false;
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.OtherText = null;
            this.lblHandler.OtherTextColor = System.Drawing.Color.Empty;
            this.lblHandler.OtherTextFont = null;
            this.lblHandler.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.lblHandler.Radius = 14;
            this.lblHandler.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblHandler.ShowTextBox = false;
            this.lblHandler.Size = new System.Drawing.Size(280, 20);
            this.lblHandler.Space = 10;
            this.lblHandler.TabIndex = 45;
            this.lblHandler.Text = "管理员";
            this.lblHandler.TextContent = "";
            this.lblHandler.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblHandler.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblHandler.TitleText = "经手人";
            this.lblHandler.UseDefaultStyle = false;
            this.lblHandler.Visible = false;
            // 
            // panelGridDiscounts
            // 
            this.panelGridDiscounts.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelGridDiscounts.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelGridDiscounts.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelGridDiscounts.AutoGTextPoint = true;
            this.panelGridDiscounts.AutoLayout = true;
            this.panelGridDiscounts.AutoLayoutSpace = 20;
            this.panelGridDiscounts.BackColor = System.Drawing.Color.Empty;
            this.panelGridDiscounts.BorderColor = System.Drawing.Color.Empty;
            this.panelGridDiscounts.BorderWidth = 0;
            this.panelGridDiscounts.Controls.Add(this.gridDiscounts);
            this.panelGridDiscounts.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.panelGridDiscounts.GTextPoint = new System.Drawing.Point(37, 2);
            this.panelGridDiscounts.Icon = null;
            this.panelGridDiscounts.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelGridDiscounts.IconPoint = new System.Drawing.Point(0, 1);
            this.panelGridDiscounts.Location = new System.Drawing.Point(19, 394);
            this.panelGridDiscounts.MouseEnterBackColorChange = false;
            this.panelGridDiscounts.MouseEnterCursorChnange = false;
            this.panelGridDiscounts.Name = "panelGridDiscounts";
            this.panelGridDiscounts.OtherText = null;
            this.panelGridDiscounts.OtherTextColor = System.Drawing.Color.Empty;
            this.panelGridDiscounts.OtherTextFont = null;
            this.panelGridDiscounts.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelGridDiscounts.Radius = 14;
            this.panelGridDiscounts.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.panelGridDiscounts.Size = new System.Drawing.Size(280, 90);
            this.panelGridDiscounts.TabIndex = 44;
            this.panelGridDiscounts.TextContent = "优惠金额";
            this.panelGridDiscounts.UseDefaultStyle = false;
            // 
            // gridDiscounts
            // 
            this.gridDiscounts.AllowUserToAddRows = false;
            this.gridDiscounts.AllowUserToDeleteRows = false;
            this.gridDiscounts.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.gridDiscounts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDiscounts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridDiscounts.AutoRowHeight = false;
            this.gridDiscounts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDiscounts.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gridDiscounts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDiscounts.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridDiscounts.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDiscounts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridDiscounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDiscounts.ColumnHeadersVisible = false;
            this.gridDiscounts.CurrentPage = 1;
            this.gridDiscounts.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDiscounts.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridDiscounts.EnableHeadersVisualStyles = false;
            this.gridDiscounts.GridColor = System.Drawing.Color.White;
            this.gridDiscounts.IsValid = true;
            this.gridDiscounts.Location = new System.Drawing.Point(0, 30);
            this.gridDiscounts.MultiSelect = false;
            this.gridDiscounts.Name = "gridDiscounts";
            this.gridDiscounts.PageCount = 1;
            this.gridDiscounts.PageDownAction = null;
            this.gridDiscounts.PageTotal = 0;
            this.gridDiscounts.PageUpAction = null;
            this.gridDiscounts.Radius = 14;
            this.gridDiscounts.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.gridDiscounts.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridDiscounts.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.gridDiscounts.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridDiscounts.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.gridDiscounts.RowTemplate.Height = 35;
            this.gridDiscounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDiscounts.Size = new System.Drawing.Size(280, 60);
            this.gridDiscounts.StandardTab = true;
            this.gridDiscounts.TabIndex = 2;
            // 
            // panelGridPaymentWays
            // 
            this.panelGridPaymentWays.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelGridPaymentWays.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelGridPaymentWays.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelGridPaymentWays.AutoGTextPoint = true;
            this.panelGridPaymentWays.AutoLayout = true;
            this.panelGridPaymentWays.AutoLayoutSpace = 20;
            this.panelGridPaymentWays.BackColor = System.Drawing.Color.Empty;
            this.panelGridPaymentWays.BorderColor = System.Drawing.Color.Empty;
            this.panelGridPaymentWays.BorderWidth = 0;
            this.panelGridPaymentWays.Controls.Add(this.grid);
            this.panelGridPaymentWays.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.panelGridPaymentWays.GTextPoint = new System.Drawing.Point(37, 2);
            this.panelGridPaymentWays.Icon = null;
            this.panelGridPaymentWays.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelGridPaymentWays.IconPoint = new System.Drawing.Point(0, 1);
            this.panelGridPaymentWays.Location = new System.Drawing.Point(19, 273);
            this.panelGridPaymentWays.MouseEnterBackColorChange = false;
            this.panelGridPaymentWays.MouseEnterCursorChnange = false;
            this.panelGridPaymentWays.Name = "panelGridPaymentWays";
            this.panelGridPaymentWays.OtherText = null;
            this.panelGridPaymentWays.OtherTextColor = System.Drawing.Color.Empty;
            this.panelGridPaymentWays.OtherTextFont = null;
            this.panelGridPaymentWays.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelGridPaymentWays.Radius = 14;
            this.panelGridPaymentWays.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.panelGridPaymentWays.Size = new System.Drawing.Size(280, 110);
            this.panelGridPaymentWays.TabIndex = 43;
            this.panelGridPaymentWays.TextContent = "支付方式";
            this.panelGridPaymentWays.UseDefaultStyle = false;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid.AutoRowHeight = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.ColumnHeadersVisible = false;
            this.grid.CurrentPage = 1;
            this.grid.DataCountTotal = 0;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid.EnableHeadersVisualStyles = false;
            this.grid.GridColor = System.Drawing.Color.White;
            this.grid.IsValid = true;
            this.grid.Location = new System.Drawing.Point(0, 30);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.PageCount = 2;
            this.grid.PageDownAction = null;
            this.grid.PageTotal = 0;
            this.grid.PageUpAction = null;
            this.grid.Radius = 14;
            this.grid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.grid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grid.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.grid.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.grid.RowTemplate.Height = 35;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(280, 80);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 1;
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.White;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemark.DefaultText = null;
            this.txtRemark.FocusedClearDefaultText = false;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtRemark.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtRemark.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtRemark.IsPasswordTextBox = false;
            this.txtRemark.Location = new System.Drawing.Point(90, 190);
            this.txtRemark.MaxLength = 64;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(215, 18);
            this.txtRemark.TabIndex = 42;
            this.txtRemark.TextBoxText = "";
            // 
            // lblRemarkTitle
            // 
            this.lblRemarkTitle.AutoSize = true;
            this.lblRemarkTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRemarkTitle.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblRemarkTitle.Location = new System.Drawing.Point(15, 189);
            this.lblRemarkTitle.Name = "lblRemarkTitle";
            this.lblRemarkTitle.Size = new System.Drawing.Size(65, 20);
            this.lblRemarkTitle.TabIndex = 41;
            this.lblRemarkTitle.Text = "整单备注";
            // 
            // lblUserName
            // 
            this.lblUserName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblUserName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblUserName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblUserName.AutoGTextPoint = true;
            this.lblUserName.AutoLayout = true;
            this.lblUserName.AutoLayoutSpace = 20;
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Empty;
            this.lblUserName.BorderColor = System.Drawing.Color.Empty;
            this.lblUserName.BorderWidth = 0;
            this.lblUserName.DefaultTextContent = "-";
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblUserName.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblUserName.Icon = null;
            this.lblUserName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblUserName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblUserName.Location = new System.Drawing.Point(19, 28);
            this.lblUserName.MouseEnterBackColorChange = false;
            this.lblUserName.MouseEnterCursorChnange = false;
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.OtherText = null;
            this.lblUserName.OtherTextColor = System.Drawing.Color.Empty;
            this.lblUserName.OtherTextFont = null;
            this.lblUserName.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.lblUserName.Radius = 14;
            this.lblUserName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblUserName.ShowTextBox = false;
            this.lblUserName.Size = new System.Drawing.Size(280, 20);
            this.lblUserName.Space = 10;
            this.lblUserName.TabIndex = 32;
            this.lblUserName.Text = "管理员";
            this.lblUserName.TextContent = "";
            this.lblUserName.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblUserName.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblUserName.TitleText = "收银员";
            this.lblUserName.UseDefaultStyle = false;
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.BackColor = System.Drawing.Color.White;
            this.txtBillNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBillNumber.DefaultText = null;
            this.txtBillNumber.FocusedClearDefaultText = false;
            this.txtBillNumber.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtBillNumber.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtBillNumber.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtBillNumber.IsPasswordTextBox = false;
            this.txtBillNumber.Location = new System.Drawing.Point(90, 6);
            this.txtBillNumber.MaxLength = 64;
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.ReadOnly = true;
            this.txtBillNumber.Size = new System.Drawing.Size(215, 18);
            this.txtBillNumber.TabIndex = 31;
            this.txtBillNumber.Text = "201911258888888888";
            this.txtBillNumber.TextBoxText = "201911258888888888";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label2.Location = new System.Drawing.Point(29, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 26;
            this.label2.Text = "收银员";
            // 
            // lblBillNumberTitle
            // 
            this.lblBillNumberTitle.AutoSize = true;
            this.lblBillNumberTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBillNumberTitle.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblBillNumberTitle.Location = new System.Drawing.Point(15, 5);
            this.lblBillNumberTitle.Name = "lblBillNumberTitle";
            this.lblBillNumberTitle.Size = new System.Drawing.Size(65, 20);
            this.lblBillNumberTitle.TabIndex = 25;
            this.lblBillNumberTitle.Text = "账单编号";
            // 
            // lblMenberCard
            // 
            this.lblMenberCard.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblMenberCard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblMenberCard.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblMenberCard.AutoGTextPoint = true;
            this.lblMenberCard.AutoLayout = true;
            this.lblMenberCard.AutoLayoutSpace = 20;
            this.lblMenberCard.AutoSize = true;
            this.lblMenberCard.BackColor = System.Drawing.Color.Empty;
            this.lblMenberCard.BorderColor = System.Drawing.Color.Empty;
            this.lblMenberCard.BorderWidth = 0;
            this.lblMenberCard.DefaultTextContent = "-";
            this.lblMenberCard.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMenberCard.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMenberCard.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblMenberCard.Icon = null;
            this.lblMenberCard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblMenberCard.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMenberCard.Location = new System.Drawing.Point(19, 51);
            this.lblMenberCard.MouseEnterBackColorChange = false;
            this.lblMenberCard.MouseEnterCursorChnange = false;
            this.lblMenberCard.Name = "lblMenberCard";
            this.lblMenberCard.OtherText = null;
            this.lblMenberCard.OtherTextColor = System.Drawing.Color.Empty;
            this.lblMenberCard.OtherTextFont = null;
            this.lblMenberCard.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.lblMenberCard.Radius = 14;
            this.lblMenberCard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblMenberCard.ShowTextBox = false;
            this.lblMenberCard.Size = new System.Drawing.Size(280, 20);
            this.lblMenberCard.Space = 10;
            this.lblMenberCard.TabIndex = 33;
            this.lblMenberCard.Text = "管理员";
            this.lblMenberCard.TextContent = "";
            this.lblMenberCard.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMenberCard.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblMenberCard.TitleText = "会员卡号";
            this.lblMenberCard.UseDefaultStyle = false;
            // 
            // lblMemberName
            // 
            this.lblMemberName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblMemberName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblMemberName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblMemberName.AutoGTextPoint = true;
            this.lblMemberName.AutoLayout = true;
            this.lblMemberName.AutoLayoutSpace = 20;
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.BackColor = System.Drawing.Color.Empty;
            this.lblMemberName.BorderColor = System.Drawing.Color.Empty;
            this.lblMemberName.BorderWidth = 0;
            this.lblMemberName.DefaultTextContent = "-";
            this.lblMemberName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMemberName.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblMemberName.Icon = null;
            this.lblMemberName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblMemberName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblMemberName.Location = new System.Drawing.Point(19, 74);
            this.lblMemberName.MouseEnterBackColorChange = false;
            this.lblMemberName.MouseEnterCursorChnange = false;
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.OtherText = null;
            this.lblMemberName.OtherTextColor = System.Drawing.Color.Empty;
            this.lblMemberName.OtherTextFont = null;
            this.lblMemberName.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.lblMemberName.Radius = 14;
            this.lblMemberName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblMemberName.ShowTextBox = false;
            this.lblMemberName.Size = new System.Drawing.Size(280, 20);
            this.lblMemberName.Space = 10;
            this.lblMemberName.TabIndex = 34;
            this.lblMemberName.Text = "管理员";
            this.lblMemberName.TextContent = "";
            this.lblMemberName.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMemberName.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblMemberName.TitleText = "会员姓名";
            this.lblMemberName.UseDefaultStyle = false;
            // 
            // lblOriginalTotal
            // 
            this.lblOriginalTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblOriginalTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblOriginalTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblOriginalTotal.AutoGTextPoint = true;
            this.lblOriginalTotal.AutoLayout = true;
            this.lblOriginalTotal.AutoLayoutSpace = 20;
            this.lblOriginalTotal.AutoSize = true;
            this.lblOriginalTotal.BackColor = System.Drawing.Color.Empty;
            this.lblOriginalTotal.BorderColor = System.Drawing.Color.Empty;
            this.lblOriginalTotal.BorderWidth = 0;
            this.lblOriginalTotal.DefaultTextContent = "-";
            this.lblOriginalTotal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblOriginalTotal.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblOriginalTotal.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblOriginalTotal.Icon = null;
            this.lblOriginalTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblOriginalTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.lblOriginalTotal.Location = new System.Drawing.Point(19, 97);
            this.lblOriginalTotal.MouseEnterBackColorChange = false;
            this.lblOriginalTotal.MouseEnterCursorChnange = false;
            this.lblOriginalTotal.Name = "lblOriginalTotal";
            this.lblOriginalTotal.OtherText = null;
            this.lblOriginalTotal.OtherTextColor = System.Drawing.Color.Empty;
            this.lblOriginalTotal.OtherTextFont = null;
            this.lblOriginalTotal.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.lblOriginalTotal.Radius = 14;
            this.lblOriginalTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblOriginalTotal.ShowTextBox = false;
            this.lblOriginalTotal.Size = new System.Drawing.Size(280, 20);
            this.lblOriginalTotal.Space = 10;
            this.lblOriginalTotal.TabIndex = 35;
            this.lblOriginalTotal.Text = "管理员";
            this.lblOriginalTotal.TextContent = "";
            this.lblOriginalTotal.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblOriginalTotal.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblOriginalTotal.TitleText = "流水金额";
            this.lblOriginalTotal.UseDefaultStyle = false;
            // 
            // lblDiscountTotal
            // 
            this.lblDiscountTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDiscountTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDiscountTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDiscountTotal.AutoGTextPoint = true;
            this.lblDiscountTotal.AutoLayout = true;
            this.lblDiscountTotal.AutoLayoutSpace = 20;
            this.lblDiscountTotal.AutoSize = true;
            this.lblDiscountTotal.BackColor = System.Drawing.Color.Empty;
            this.lblDiscountTotal.BorderColor = System.Drawing.Color.Empty;
            this.lblDiscountTotal.BorderWidth = 0;
            this.lblDiscountTotal.DefaultTextContent = "-";
            this.lblDiscountTotal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDiscountTotal.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblDiscountTotal.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblDiscountTotal.Icon = null;
            this.lblDiscountTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblDiscountTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDiscountTotal.Location = new System.Drawing.Point(19, 120);
            this.lblDiscountTotal.MouseEnterBackColorChange = false;
            this.lblDiscountTotal.MouseEnterCursorChnange = false;
            this.lblDiscountTotal.Name = "lblDiscountTotal";
            this.lblDiscountTotal.OtherText = null;
            this.lblDiscountTotal.OtherTextColor = System.Drawing.Color.Empty;
            this.lblDiscountTotal.OtherTextFont = null;
            this.lblDiscountTotal.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.lblDiscountTotal.Radius = 14;
            this.lblDiscountTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblDiscountTotal.ShowTextBox = false;
            this.lblDiscountTotal.Size = new System.Drawing.Size(280, 20);
            this.lblDiscountTotal.Space = 10;
            this.lblDiscountTotal.TabIndex = 36;
            this.lblDiscountTotal.Text = "管理员";
            this.lblDiscountTotal.TextContent = "";
            this.lblDiscountTotal.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDiscountTotal.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblDiscountTotal.TitleText = "优惠金额";
            this.lblDiscountTotal.UseDefaultStyle = false;
            // 
            // lblFinalTotal
            // 
            this.lblFinalTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblFinalTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblFinalTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblFinalTotal.AutoGTextPoint = true;
            this.lblFinalTotal.AutoLayout = true;
            this.lblFinalTotal.AutoLayoutSpace = 20;
            this.lblFinalTotal.AutoSize = true;
            this.lblFinalTotal.BackColor = System.Drawing.Color.Empty;
            this.lblFinalTotal.BorderColor = System.Drawing.Color.Empty;
            this.lblFinalTotal.BorderWidth = 0;
            this.lblFinalTotal.DefaultTextContent = "-";
            this.lblFinalTotal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblFinalTotal.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblFinalTotal.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblFinalTotal.Icon = null;
            this.lblFinalTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblFinalTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.lblFinalTotal.Location = new System.Drawing.Point(19, 143);
            this.lblFinalTotal.MouseEnterBackColorChange = false;
            this.lblFinalTotal.MouseEnterCursorChnange = false;
            this.lblFinalTotal.Name = "lblFinalTotal";
            this.lblFinalTotal.OtherText = null;
            this.lblFinalTotal.OtherTextColor = System.Drawing.Color.Empty;
            this.lblFinalTotal.OtherTextFont = null;
            this.lblFinalTotal.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.lblFinalTotal.Radius = 14;
            this.lblFinalTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblFinalTotal.ShowTextBox = false;
            this.lblFinalTotal.Size = new System.Drawing.Size(280, 20);
            this.lblFinalTotal.Space = 10;
            this.lblFinalTotal.TabIndex = 37;
            this.lblFinalTotal.Text = "管理员";
            this.lblFinalTotal.TextContent = "";
            this.lblFinalTotal.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblFinalTotal.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblFinalTotal.TitleText = "折后金额";
            this.lblFinalTotal.UseDefaultStyle = false;
            // 
            // lblDateTime
            // 
            this.lblDateTime.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDateTime.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDateTime.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDateTime.AutoGTextPoint = true;
            this.lblDateTime.AutoLayout = true;
            this.lblDateTime.AutoLayoutSpace = 20;
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.BackColor = System.Drawing.Color.Empty;
            this.lblDateTime.BorderColor = System.Drawing.Color.Empty;
            this.lblDateTime.BorderWidth = 0;
            this.lblDateTime.DefaultTextContent = "-";
            this.lblDateTime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDateTime.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblDateTime.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblDateTime.Icon = null;
            this.lblDateTime.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblDateTime.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDateTime.Location = new System.Drawing.Point(19, 166);
            this.lblDateTime.MouseEnterBackColorChange = false;
            this.lblDateTime.MouseEnterCursorChnange = false;
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.OtherText = null;
            this.lblDateTime.OtherTextColor = System.Drawing.Color.Empty;
            this.lblDateTime.OtherTextFont = null;
            this.lblDateTime.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.lblDateTime.Radius = 14;
            this.lblDateTime.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblDateTime.ShowTextBox = false;
            this.lblDateTime.Size = new System.Drawing.Size(280, 20);
            this.lblDateTime.Space = 10;
            this.lblDateTime.TabIndex = 38;
            this.lblDateTime.Text = "管理员";
            this.lblDateTime.TextContent = "";
            this.lblDateTime.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDateTime.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblDateTime.TitleText = "制单时间";
            this.lblDateTime.UseDefaultStyle = false;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.occCell,
            this.billDetailRowNo,
            this.billDetailProductName,
            this.billDetailSequenceNumber,
            this.billDetailBatchNo,
            this.billDetailProductionDate,
            this.billDetailDueDate,
            this.billDetailSpec,
            this.billDetailModel,
            this.billDetailStandardName,
            this.billDetailBarCodes,
            this.billDetailSaleCount,
            this.billDetailGiftCount,
            this.billDetailDiscountTotal,
            this.billDetailBusinessManName,
            this.billDetailRemark});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 11;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(545, 489);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 1;
            // 
            // detailTopColor
            // 
            this.detailTopColor.AutoLayout = true;
            this.detailTopColor.AutoLayoutSpace = 20;
            this.detailTopColor.BackColor = System.Drawing.Color.Empty;
            this.detailTopColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.detailTopColor.EndColor = System.Drawing.Color.White;
            this.detailTopColor.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.detailTopColor.Location = new System.Drawing.Point(545, 0);
            this.detailTopColor.Name = "detailTopColor";
            this.detailTopColor.Radius = 0;
            this.detailTopColor.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.detailTopColor.Size = new System.Drawing.Size(320, 8);
            this.detailTopColor.StartColor = System.Drawing.Color.FromArgb(220, 224, 230);
            this.detailTopColor.TabIndex = 0;
            // 
            // AgainUploadBill
            // 
            this.AgainUploadBill.ActiveBackColor = System.Drawing.Color.Empty;
            this.AgainUploadBill.ActiveBorderColor = System.Drawing.Color.Empty;
            this.AgainUploadBill.ActiveForeColor = System.Drawing.Color.Empty;
            this.AgainUploadBill.AutoGTextPoint = true;
            this.AgainUploadBill.AutoLayout = true;
            this.AgainUploadBill.AutoLayoutSpace = 20;
            this.AgainUploadBill.BackColor = System.Drawing.Color.FromArgb(112, 152, 241);
            this.AgainUploadBill.BorderColor = System.Drawing.Color.Empty;
            this.AgainUploadBill.BorderWidth = 0;
            this.AgainUploadBill.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.AgainUploadBill.ForeColor = System.Drawing.Color.White;
            this.AgainUploadBill.GTextPoint = new System.Drawing.Point(41, 10);
            this.AgainUploadBill.Icon = null;
            this.AgainUploadBill.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.AgainUploadBill.IconPoint = new System.Drawing.Point(0, 0);
            this.AgainUploadBill.Location = new System.Drawing.Point(436, 15);
            this.AgainUploadBill.MouseEnterBackColorChange = true;
            this.AgainUploadBill.MouseEnterCursorChnange = true;
            this.AgainUploadBill.Name = "AgainUploadBill";
            this.AgainUploadBill.OtherText = null;
            this.AgainUploadBill.OtherTextColor = System.Drawing.Color.Empty;
            this.AgainUploadBill.OtherTextFont = null;
            this.AgainUploadBill.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.AgainUploadBill.Radius = 14;
            this.AgainUploadBill.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.AgainUploadBill.Size = new System.Drawing.Size(160, 45);
            this.AgainUploadBill.TabIndex = 4;
            this.AgainUploadBill.TextContent = "重新上传";
            this.AgainUploadBill.UseDefaultStyle = false;
            this.AgainUploadBill.Visible = false;
            // 
            // btnPrintBill
            // 
            this.btnPrintBill.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPrintBill.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPrintBill.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnPrintBill.AutoGTextPoint = true;
            this.btnPrintBill.AutoLayout = true;
            this.btnPrintBill.AutoLayoutSpace = 20;
            this.btnPrintBill.BackColor = System.Drawing.Color.FromArgb(155, 170, 199);
            this.btnPrintBill.BorderColor = System.Drawing.Color.Empty;
            this.btnPrintBill.BorderWidth = 0;
            this.btnPrintBill.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnPrintBill.ForeColor = System.Drawing.Color.White;
            this.btnPrintBill.GTextPoint = new System.Drawing.Point(32, 10);
            this.btnPrintBill.Icon = null;
            this.btnPrintBill.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnPrintBill.IconPoint = new System.Drawing.Point(0, 0);
            this.btnPrintBill.Location = new System.Drawing.Point(270, 15);
            this.btnPrintBill.MouseEnterBackColorChange = true;
            this.btnPrintBill.MouseEnterCursorChnange = true;
            this.btnPrintBill.Name = "btnPrintBill";
            this.btnPrintBill.OtherText = null;
            this.btnPrintBill.OtherTextColor = System.Drawing.Color.Empty;
            this.btnPrintBill.OtherTextFont = null;
            this.btnPrintBill.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.btnPrintBill.Radius = 14;
            this.btnPrintBill.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnPrintBill.Size = new System.Drawing.Size(160, 45);
            this.btnPrintBill.TabIndex = 5;
            this.btnPrintBill.TextContent = "打印小票(J)";
            this.btnPrintBill.UseDefaultStyle = false;
            // 
            // lblMealCardNumber
            // 
            this.lblMealCardNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblMealCardNumber.AutoSize = true;
            this.lblMealCardNumber.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMealCardNumber.ForeColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.lblMealCardNumber.Location = new System.Drawing.Point(677, 32);
            this.lblMealCardNumber.Name = "lblMealCardNumber";
            this.lblMealCardNumber.Size = new System.Drawing.Size(0, 27);
            this.lblMealCardNumber.TabIndex = 0;
            // 
            // occCell
            // 
            this.occCell.HeaderText = "";
            this.occCell.Name = "occCell";
            this.occCell.ReadOnly = true;
            this.occCell.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.occCell.Width = 10;
            // 
            // billDetailRowNo
            // 
            this.billDetailRowNo.HeaderText = "序号";
            this.billDetailRowNo.Name = "billDetailRowNo";
            this.billDetailRowNo.ReadOnly = true;
            this.billDetailRowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billDetailRowNo.Width = 45;
            // 
            // billDetailProductName
            // 
            this.billDetailProductName.HeaderText = "商品名称";
            this.billDetailProductName.Name = "billDetailProductName";
            this.billDetailProductName.ReadOnly = true;
            this.billDetailProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billDetailProductName.Width = 110;
            // 
            // billDetailSequenceNumber
            // 
            this.billDetailSequenceNumber.HeaderText = "序列号";
            this.billDetailSequenceNumber.Name = "billDetailSequenceNumber";
            this.billDetailSequenceNumber.ReadOnly = true;
            this.billDetailSequenceNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billDetailSequenceNumber.Visible = false;
            this.billDetailSequenceNumber.Width = 75;
            // 
            // billDetailBatchNo
            // 
            this.billDetailBatchNo.HeaderText = "批次号";
            this.billDetailBatchNo.Name = "billDetailBatchNo";
            this.billDetailBatchNo.ReadOnly = true;
            this.billDetailBatchNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billDetailBatchNo.Visible = false;
            // 
            // billDetailProductionDate
            // 
            this.billDetailProductionDate.HeaderText = "生产日期";
            this.billDetailProductionDate.Name = "billDetailProductionDate";
            this.billDetailProductionDate.ReadOnly = true;
            this.billDetailProductionDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billDetailProductionDate.Visible = false;
            // 
            // billDetailDueDate
            // 
            this.billDetailDueDate.HeaderText = "到期日期";
            this.billDetailDueDate.Name = "billDetailDueDate";
            this.billDetailDueDate.ReadOnly = true;
            this.billDetailDueDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billDetailDueDate.Visible = false;
            // 
            // billDetailSpec
            // 
            this.billDetailSpec.HeaderText = "规格";
            this.billDetailSpec.Name = "billDetailSpec";
            this.billDetailSpec.ReadOnly = true;
            this.billDetailSpec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // billDetailModel
            // 
            this.billDetailModel.HeaderText = "型号";
            this.billDetailModel.Name = "billDetailModel";
            this.billDetailModel.ReadOnly = true;
            this.billDetailModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // billDetailStandardName
            // 
            this.billDetailStandardName.HeaderText = "单位";
            this.billDetailStandardName.Name = "billDetailStandardName";
            this.billDetailStandardName.ReadOnly = true;
            this.billDetailStandardName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billDetailStandardName.Width = 65;
            // 
            // billDetailBarCodes
            // 
            this.billDetailBarCodes.HeaderText = "条码";
            this.billDetailBarCodes.Name = "billDetailBarCodes";
            this.billDetailBarCodes.ReadOnly = true;
            this.billDetailBarCodes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // billDetailSaleCount
            // 
            this.billDetailSaleCount.HeaderText = "销售数量";
            this.billDetailSaleCount.Name = "billDetailSaleCount";
            this.billDetailSaleCount.ReadOnly = true;
            this.billDetailSaleCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billDetailSaleCount.Width = 70;
            // 
            // billDetailGiftCount
            // 
            this.billDetailGiftCount.HeaderText = "赠送数量";
            this.billDetailGiftCount.Name = "billDetailGiftCount";
            this.billDetailGiftCount.ReadOnly = true;
            this.billDetailGiftCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billDetailGiftCount.Width = 70;
            // 
            // billDetailDiscountTotal
            // 
            this.billDetailDiscountTotal.HeaderText = "折后金额";
            this.billDetailDiscountTotal.Name = "billDetailDiscountTotal";
            this.billDetailDiscountTotal.ReadOnly = true;
            this.billDetailDiscountTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billDetailDiscountTotal.Width = 75;
            // 
            // billDetailBusinessManName
            // 
            this.billDetailBusinessManName.HeaderText = "营业员";
            this.billDetailBusinessManName.Name = "billDetailBusinessManName";
            this.billDetailBusinessManName.ReadOnly = true;
            // 
            // billDetailRemark
            // 
            this.billDetailRemark.HeaderText = "备注";
            this.billDetailRemark.Name = "billDetailRemark";
            this.billDetailRemark.ReadOnly = true;
            this.billDetailRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BillDetailForm
            // 
            this.ClientSize = new System.Drawing.Size(865, 655);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BillDetailForm";
            this.Text = "BillDetailForm";
            this.cirTop.ResumeLayout(false);
            this.cirTop.PerformLayout();
            this.cirDown.ResumeLayout(false);
            this.topSplitControl.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelDetail.ResumeLayout(false);
            this.panelDetail.PerformLayout();
            this.panelGridDiscounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDiscounts)).EndInit();
            this.panelGridPaymentWays.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.CommonPanel panelDetail;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private ZalneVio.Controls.ColorGradientBarControl detailTopColor;
        private ZalneVio.Controls.CommonPanel AgainUploadBill;
        private ZalneVio.Controls.CommonPanel btnPrintBill;
        private ZalneVio.Controls.TextBoxEx txtRemark;
        private System.Windows.Forms.Label lblRemarkTitle;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblUserName;
        private ZalneVio.Controls.TextBoxEx txtBillNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblBillNumberTitle;
        private ZalneVio.Controls.TitleDataGridView panelGridPaymentWays;
        private ZalneVio.Controls.TitleDataGridView panelGridDiscounts;
        private ZalneVio.Controls.DataGridViewEx grid;
        private ZalneVio.Controls.DataGridViewEx gridDiscounts;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblDateTime;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblFinalTotal;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblDiscountTotal;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblOriginalTotal;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblMemberName;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblMenberCard;
        private System.Windows.Forms.Label lblMealCardNumber;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblHandler;
        private ZalneVio.Controls.TextBoxEx txtOriginalBillNumber;
        private System.Windows.Forms.Label lblOriginalBillNumberTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn occCell;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailRowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailSequenceNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailProductionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailStandardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailBarCodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailSaleCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailGiftCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailDiscountTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailBusinessManName;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDetailRemark;
    }
}
