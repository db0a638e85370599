namespace DorlaVan.TakeoutPlugin
{
    partial class TakeoutDetailForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TakeoutDetailForm));
            this.cirRight = new ZalneVio.Controls.BasePanel();
            this.lblDeliveryTimes = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblTargetDate = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblSerialCode = new System.Windows.Forms.Label();
            this.gridPaymentWay = new ZalneVio.Controls.DataGridViewEx();
            this.paymentWayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paymentWayPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridDiscounts = new ZalneVio.Controls.DataGridViewEx();
            this.paymentWayNam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paymentWayAmout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelPriceInfo = new ZalneVio.Controls.CommonPanel();
            this.lblOriginalTotal = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblDlyFee = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblLunchBoxFee = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblFinalTotal = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtBillNumber = new System.Windows.Forms.TextBox();
            this.lblBillNumber = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.lblDateTime = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblUserName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblPhone = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblDeliveryTime = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.occ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailTopColor = new ZalneVio.Controls.ColorGradientBarControl();
            this.cirDown.SuspendLayout();
            this.topSplitControl.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.cirRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPaymentWay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDiscounts)).BeginInit();
            this.panelPriceInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(1024, 75);
            // 
            // cirDown
            // 
            this.cirDown.GTextPoint = new System.Drawing.Point(512, 37);
            this.cirDown.Location = new System.Drawing.Point(0, 625);
            this.cirDown.Size = new System.Drawing.Size(1024, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Controls.Add(this.detailTopColor);
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(1024, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 617);
            this.downSplitControl.Size = new System.Drawing.Size(1024, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.cirRight);
            this.cirContent.GTextPoint = new System.Drawing.Point(512, 267);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(1024, 534);
            // 
            // btnOk
            // 
            this.btnOk.AllConetnt = "打印小票(J)";
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.btnOk.GTextPoint = new System.Drawing.Point(32, 10);
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            this.btnOk.TextContent = "打印小票(J)";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // cirRight
            // 
            this.cirRight.AutoLayout = true;
            this.cirRight.AutoLayoutSpace = 20;
            this.cirRight.BackColor = System.Drawing.Color.Empty;
            this.cirRight.Controls.Add(this.lblDeliveryTimes);
            this.cirRight.Controls.Add(this.lblTargetDate);
            this.cirRight.Controls.Add(this.lblSerialCode);
            this.cirRight.Controls.Add(this.gridPaymentWay);
            this.cirRight.Controls.Add(this.gridDiscounts);
            this.cirRight.Controls.Add(this.panelPriceInfo);
            this.cirRight.Controls.Add(this.txtRemark);
            this.cirRight.Controls.Add(this.lblRemark);
            this.cirRight.Controls.Add(this.txtAddress);
            this.cirRight.Controls.Add(this.lblAddress);
            this.cirRight.Controls.Add(this.txtBillNumber);
            this.cirRight.Controls.Add(this.lblBillNumber);
            this.cirRight.Controls.Add(this.lblState);
            this.cirRight.Controls.Add(this.lblDateTime);
            this.cirRight.Controls.Add(this.lblUserName);
            this.cirRight.Controls.Add(this.lblPhone);
            this.cirRight.Controls.Add(this.lblDeliveryTime);
            this.cirRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.cirRight.Location = new System.Drawing.Point(704, 0);
            this.cirRight.Name = "cirRight";
            this.cirRight.Radius = 14;
            this.cirRight.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.cirRight.Size = new System.Drawing.Size(320, 534);
            this.cirRight.TabIndex = 0;
            // 
            // lblDeliveryTimes
            // 
            this.lblDeliveryTimes.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDeliveryTimes.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDeliveryTimes.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDeliveryTimes.AllConetnt = "";
            this.lblDeliveryTimes.AutoGTextPoint = true;
            this.lblDeliveryTimes.AutoLayout = true;
            this.lblDeliveryTimes.AutoLayoutSpace = 20;
            this.lblDeliveryTimes.AutoSize = true;
            this.lblDeliveryTimes.BackColor = System.Drawing.Color.Empty;
            this.lblDeliveryTimes.BorderColor = System.Drawing.Color.Empty;
            this.lblDeliveryTimes.BorderWidth = 0;
            this.lblDeliveryTimes.DefaultTextContent = "-";
            this.lblDeliveryTimes.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDeliveryTimes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDeliveryTimes.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblDeliveryTimes.Icon = null;
            this.lblDeliveryTimes.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawByNormal;
            this.lblDeliveryTimes.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDeliveryTimes.Location = new System.Drawing.Point(13, 196);
            this.lblDeliveryTimes.MouseEnterBackColorChange = false;
            this.lblDeliveryTimes.MouseEnterCursorChnange = false;
            this.lblDeliveryTimes.Name = "lblDeliveryTimes";
            this.lblDeliveryTimes.Radius = 14;
            this.lblDeliveryTimes.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblDeliveryTimes.Size = new System.Drawing.Size(280, 20);
            this.lblDeliveryTimes.Space = 10;
            this.lblDeliveryTimes.TabIndex = 74;
            this.lblDeliveryTimes.Text = "管理员";
            this.lblDeliveryTimes.TextContent = "";
            this.lblDeliveryTimes.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDeliveryTimes.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDeliveryTimes.TitleText = "送达时间";
            this.lblDeliveryTimes.UseDefaultStyle = false;
            // 
            // lblTargetDate
            // 
            this.lblTargetDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblTargetDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblTargetDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblTargetDate.AllConetnt = "";
            this.lblTargetDate.AutoGTextPoint = true;
            this.lblTargetDate.AutoLayout = true;
            this.lblTargetDate.AutoLayoutSpace = 20;
            this.lblTargetDate.AutoSize = true;
            this.lblTargetDate.BackColor = System.Drawing.Color.Empty;
            this.lblTargetDate.BorderColor = System.Drawing.Color.Empty;
            this.lblTargetDate.BorderWidth = 0;
            this.lblTargetDate.DefaultTextContent = "-";
            this.lblTargetDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTargetDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblTargetDate.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblTargetDate.Icon = null;
            this.lblTargetDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawByNormal;
            this.lblTargetDate.IconPoint = new System.Drawing.Point(0, 0);
            this.lblTargetDate.Location = new System.Drawing.Point(13, 222);
            this.lblTargetDate.MouseEnterBackColorChange = false;
            this.lblTargetDate.MouseEnterCursorChnange = false;
            this.lblTargetDate.Name = "lblTargetDate";
            this.lblTargetDate.Radius = 14;
            this.lblTargetDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblTargetDate.Size = new System.Drawing.Size(280, 20);
            this.lblTargetDate.Space = 10;
            this.lblTargetDate.TabIndex = 75;
            this.lblTargetDate.Text = "管理员";
            this.lblTargetDate.TextContent = "";
            this.lblTargetDate.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTargetDate.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTargetDate.TitleText = "预约日期";
            this.lblTargetDate.UseDefaultStyle = false;
            // 
            // lblSerialCode
            // 
            this.lblSerialCode.BackColor = System.Drawing.Color.Transparent;
            this.lblSerialCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSerialCode.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.lblSerialCode.Location = new System.Drawing.Point(0, 30);
            this.lblSerialCode.Name = "lblSerialCode";
            this.lblSerialCode.Size = new System.Drawing.Size(320, 30);
            this.lblSerialCode.TabIndex = 69;
            this.lblSerialCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridPaymentWay
            // 
            this.gridPaymentWay.AllowUserToAddRows = false;
            this.gridPaymentWay.AllowUserToDeleteRows = false;
            this.gridPaymentWay.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridPaymentWay.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPaymentWay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPaymentWay.AutoRowHeight = true;
            this.gridPaymentWay.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPaymentWay.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridPaymentWay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridPaymentWay.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridPaymentWay.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPaymentWay.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridPaymentWay.ColumnHeadersHeight = 25;
            this.gridPaymentWay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridPaymentWay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.paymentWayName,
            this.paymentWayPrice});
            this.gridPaymentWay.CurrentPage = 1;
            this.gridPaymentWay.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPaymentWay.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridPaymentWay.EnableHeadersVisualStyles = false;
            this.gridPaymentWay.GridColor = System.Drawing.Color.White;
            this.gridPaymentWay.IsValid = true;
            this.gridPaymentWay.Location = new System.Drawing.Point(0, 454);
            this.gridPaymentWay.MultiSelect = false;
            this.gridPaymentWay.Name = "gridPaymentWay";
            this.gridPaymentWay.PageCount = 2;
            this.gridPaymentWay.PageDownAction = null;
            this.gridPaymentWay.PageTotal = 0;
            this.gridPaymentWay.PageUpAction = null;
            this.gridPaymentWay.Radius = 14;
            this.gridPaymentWay.ReadOnly = true;
            this.gridPaymentWay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRound;
            this.gridPaymentWay.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridPaymentWay.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridPaymentWay.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridPaymentWay.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.gridPaymentWay.RowTemplate.Height = 25;
            this.gridPaymentWay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPaymentWay.Size = new System.Drawing.Size(320, 78);
            this.gridPaymentWay.StandardTab = true;
            this.gridPaymentWay.TabIndex = 68;
            // 
            // paymentWayName
            // 
            this.paymentWayName.HeaderText = "支付方式";
            this.paymentWayName.Name = "paymentWayName";
            this.paymentWayName.ReadOnly = true;
            this.paymentWayName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // paymentWayPrice
            // 
            this.paymentWayPrice.HeaderText = "支付金额";
            this.paymentWayPrice.Name = "paymentWayPrice";
            this.paymentWayPrice.ReadOnly = true;
            this.paymentWayPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gridDiscounts
            // 
            this.gridDiscounts.AllowUserToAddRows = false;
            this.gridDiscounts.AllowUserToDeleteRows = false;
            this.gridDiscounts.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridDiscounts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridDiscounts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDiscounts.AutoRowHeight = true;
            this.gridDiscounts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDiscounts.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridDiscounts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDiscounts.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridDiscounts.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 11F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDiscounts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridDiscounts.ColumnHeadersHeight = 25;
            this.gridDiscounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDiscounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.paymentWayNam,
            this.paymentWayAmout});
            this.gridDiscounts.CurrentPage = 1;
            this.gridDiscounts.DataCountTotal = 0;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDiscounts.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridDiscounts.EnableHeadersVisualStyles = false;
            this.gridDiscounts.GridColor = System.Drawing.Color.White;
            this.gridDiscounts.IsValid = true;
            this.gridDiscounts.Location = new System.Drawing.Point(0, 373);
            this.gridDiscounts.MultiSelect = false;
            this.gridDiscounts.Name = "gridDiscounts";
            this.gridDiscounts.PageCount = 2;
            this.gridDiscounts.PageDownAction = null;
            this.gridDiscounts.PageTotal = 0;
            this.gridDiscounts.PageUpAction = null;
            this.gridDiscounts.Radius = 14;
            this.gridDiscounts.ReadOnly = true;
            this.gridDiscounts.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRound;
            this.gridDiscounts.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridDiscounts.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridDiscounts.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridDiscounts.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.gridDiscounts.RowTemplate.Height = 25;
            this.gridDiscounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDiscounts.Size = new System.Drawing.Size(320, 80);
            this.gridDiscounts.StandardTab = true;
            this.gridDiscounts.TabIndex = 67;
            // 
            // paymentWayNam
            // 
            this.paymentWayNam.HeaderText = "活动名称";
            this.paymentWayNam.Name = "paymentWayNam";
            this.paymentWayNam.ReadOnly = true;
            this.paymentWayNam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // paymentWayAmout
            // 
            this.paymentWayAmout.HeaderText = "优惠金额";
            this.paymentWayAmout.Name = "paymentWayAmout";
            this.paymentWayAmout.ReadOnly = true;
            this.paymentWayAmout.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panelPriceInfo
            // 
            this.panelPriceInfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPriceInfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPriceInfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelPriceInfo.AllConetnt = "";
            this.panelPriceInfo.AutoGTextPoint = true;
            this.panelPriceInfo.AutoLayout = true;
            this.panelPriceInfo.AutoLayoutSpace = 20;
            this.panelPriceInfo.BackColor = System.Drawing.Color.Transparent;
            this.panelPriceInfo.BorderColor = System.Drawing.Color.Empty;
            this.panelPriceInfo.BorderWidth = 0;
            this.panelPriceInfo.Controls.Add(this.lblOriginalTotal);
            this.panelPriceInfo.Controls.Add(this.lblDlyFee);
            this.panelPriceInfo.Controls.Add(this.lblLunchBoxFee);
            this.panelPriceInfo.Controls.Add(this.lblFinalTotal);
            this.panelPriceInfo.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelPriceInfo.Icon = null;
            this.panelPriceInfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawByNormal;
            this.panelPriceInfo.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPriceInfo.Location = new System.Drawing.Point(0, 311);
            this.panelPriceInfo.MouseEnterBackColorChange = false;
            this.panelPriceInfo.MouseEnterCursorChnange = false;
            this.panelPriceInfo.Name = "panelPriceInfo";
            this.panelPriceInfo.Radius = 14;
            this.panelPriceInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRound;
            this.panelPriceInfo.Size = new System.Drawing.Size(320, 60);
            this.panelPriceInfo.TabIndex = 66;
            this.panelPriceInfo.TextContent = "";
            this.panelPriceInfo.UseDefaultStyle = false;
            // 
            // lblOriginalTotal
            // 
            this.lblOriginalTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblOriginalTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblOriginalTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblOriginalTotal.AllConetnt = "";
            this.lblOriginalTotal.AutoGTextPoint = true;
            this.lblOriginalTotal.AutoLayout = true;
            this.lblOriginalTotal.AutoLayoutSpace = 20;
            this.lblOriginalTotal.AutoSize = true;
            this.lblOriginalTotal.BackColor = System.Drawing.Color.Empty;
            this.lblOriginalTotal.BorderColor = System.Drawing.Color.Empty;
            this.lblOriginalTotal.BorderWidth = 0;
            this.lblOriginalTotal.DefaultTextContent = "-";
            this.lblOriginalTotal.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOriginalTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblOriginalTotal.GTextPoint = new System.Drawing.Point(75, 0);
            this.lblOriginalTotal.Icon = null;
            this.lblOriginalTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawByNormal;
            this.lblOriginalTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.lblOriginalTotal.Location = new System.Drawing.Point(6, 7);
            this.lblOriginalTotal.MouseEnterBackColorChange = false;
            this.lblOriginalTotal.MouseEnterCursorChnange = false;
            this.lblOriginalTotal.Name = "lblOriginalTotal";
            this.lblOriginalTotal.Radius = 14;
            this.lblOriginalTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblOriginalTotal.Size = new System.Drawing.Size(154, 20);
            this.lblOriginalTotal.Space = 10;
            this.lblOriginalTotal.TabIndex = 74;
            this.lblOriginalTotal.Text = "管理员";
            this.lblOriginalTotal.TextContent = "";
            this.lblOriginalTotal.TitleFont = new System.Drawing.Font("微软雅黑", 11F);
            this.lblOriginalTotal.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOriginalTotal.TitleText = "订单金额";
            this.lblOriginalTotal.UseDefaultStyle = false;
            // 
            // lblDlyFee
            // 
            this.lblDlyFee.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDlyFee.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDlyFee.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDlyFee.AllConetnt = "";
            this.lblDlyFee.AutoGTextPoint = true;
            this.lblDlyFee.AutoLayout = true;
            this.lblDlyFee.AutoLayoutSpace = 20;
            this.lblDlyFee.AutoSize = true;
            this.lblDlyFee.BackColor = System.Drawing.Color.Empty;
            this.lblDlyFee.BorderColor = System.Drawing.Color.Empty;
            this.lblDlyFee.BorderWidth = 0;
            this.lblDlyFee.DefaultTextContent = "-";
            this.lblDlyFee.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDlyFee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDlyFee.GTextPoint = new System.Drawing.Point(75, 0);
            this.lblDlyFee.Icon = null;
            this.lblDlyFee.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawByNormal;
            this.lblDlyFee.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDlyFee.Location = new System.Drawing.Point(6, 34);
            this.lblDlyFee.MouseEnterBackColorChange = false;
            this.lblDlyFee.MouseEnterCursorChnange = false;
            this.lblDlyFee.Name = "lblDlyFee";
            this.lblDlyFee.Radius = 14;
            this.lblDlyFee.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblDlyFee.Size = new System.Drawing.Size(154, 20);
            this.lblDlyFee.Space = 10;
            this.lblDlyFee.TabIndex = 75;
            this.lblDlyFee.Text = "管理员";
            this.lblDlyFee.TextContent = "";
            this.lblDlyFee.TitleFont = new System.Drawing.Font("微软雅黑", 11F);
            this.lblDlyFee.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDlyFee.TitleText = "配送费";
            this.lblDlyFee.UseDefaultStyle = false;
            // 
            // lblLunchBoxFee
            // 
            this.lblLunchBoxFee.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblLunchBoxFee.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblLunchBoxFee.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblLunchBoxFee.AllConetnt = "";
            this.lblLunchBoxFee.AutoGTextPoint = true;
            this.lblLunchBoxFee.AutoLayout = true;
            this.lblLunchBoxFee.AutoLayoutSpace = 20;
            this.lblLunchBoxFee.AutoSize = true;
            this.lblLunchBoxFee.BackColor = System.Drawing.Color.Empty;
            this.lblLunchBoxFee.BorderColor = System.Drawing.Color.Empty;
            this.lblLunchBoxFee.BorderWidth = 0;
            this.lblLunchBoxFee.DefaultTextContent = "-";
            this.lblLunchBoxFee.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLunchBoxFee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblLunchBoxFee.GTextPoint = new System.Drawing.Point(75, 0);
            this.lblLunchBoxFee.Icon = null;
            this.lblLunchBoxFee.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawByNormal;
            this.lblLunchBoxFee.IconPoint = new System.Drawing.Point(0, 0);
            this.lblLunchBoxFee.Location = new System.Drawing.Point(166, 7);
            this.lblLunchBoxFee.MouseEnterBackColorChange = false;
            this.lblLunchBoxFee.MouseEnterCursorChnange = false;
            this.lblLunchBoxFee.Name = "lblLunchBoxFee";
            this.lblLunchBoxFee.Radius = 14;
            this.lblLunchBoxFee.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblLunchBoxFee.Size = new System.Drawing.Size(154, 20);
            this.lblLunchBoxFee.Space = 10;
            this.lblLunchBoxFee.TabIndex = 76;
            this.lblLunchBoxFee.Text = "管理员";
            this.lblLunchBoxFee.TextContent = "";
            this.lblLunchBoxFee.TitleFont = new System.Drawing.Font("微软雅黑", 11F);
            this.lblLunchBoxFee.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblLunchBoxFee.TitleText = "餐盒费";
            this.lblLunchBoxFee.UseDefaultStyle = false;
            // 
            // lblFinalTotal
            // 
            this.lblFinalTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblFinalTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblFinalTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblFinalTotal.AllConetnt = "";
            this.lblFinalTotal.AutoGTextPoint = true;
            this.lblFinalTotal.AutoLayout = true;
            this.lblFinalTotal.AutoLayoutSpace = 20;
            this.lblFinalTotal.AutoSize = true;
            this.lblFinalTotal.BackColor = System.Drawing.Color.Empty;
            this.lblFinalTotal.BorderColor = System.Drawing.Color.Empty;
            this.lblFinalTotal.BorderWidth = 0;
            this.lblFinalTotal.DefaultTextContent = "-";
            this.lblFinalTotal.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFinalTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblFinalTotal.GTextPoint = new System.Drawing.Point(75, 0);
            this.lblFinalTotal.Icon = null;
            this.lblFinalTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawByNormal;
            this.lblFinalTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.lblFinalTotal.Location = new System.Drawing.Point(166, 34);
            this.lblFinalTotal.MouseEnterBackColorChange = false;
            this.lblFinalTotal.MouseEnterCursorChnange = false;
            this.lblFinalTotal.Name = "lblFinalTotal";
            this.lblFinalTotal.Radius = 14;
            this.lblFinalTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblFinalTotal.Size = new System.Drawing.Size(154, 20);
            this.lblFinalTotal.Space = 10;
            this.lblFinalTotal.TabIndex = 77;
            this.lblFinalTotal.Text = "管理员";
            this.lblFinalTotal.TextContent = "";
            this.lblFinalTotal.TitleFont = new System.Drawing.Font("微软雅黑", 11F);
            this.lblFinalTotal.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFinalTotal.TitleText = "实收金额";
            this.lblFinalTotal.UseDefaultStyle = false;
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.White;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtRemark.Location = new System.Drawing.Point(86, 280);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(231, 20);
            this.txtRemark.TabIndex = 57;
            this.txtRemark.Text = "多辣椒，要很多很多辣椒";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblRemark.Location = new System.Drawing.Point(33, 280);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(39, 20);
            this.lblRemark.TabIndex = 56;
            this.lblRemark.Text = "备注";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtAddress.Location = new System.Drawing.Point(86, 250);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(231, 20);
            this.txtAddress.TabIndex = 55;
            this.txtAddress.Text = "示例大街1号A1-101";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblAddress.Location = new System.Drawing.Point(33, 250);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(39, 20);
            this.lblAddress.TabIndex = 54;
            this.lblAddress.Text = "地址";
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.BackColor = System.Drawing.Color.White;
            this.txtBillNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBillNumber.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtBillNumber.Location = new System.Drawing.Point(86, 65);
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.ReadOnly = true;
            this.txtBillNumber.Size = new System.Drawing.Size(231, 20);
            this.txtBillNumber.TabIndex = 45;
            this.txtBillNumber.Text = "201911258888888888";
            // 
            // lblBillNumber
            // 
            this.lblBillNumber.AutoSize = true;
            this.lblBillNumber.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblBillNumber.Location = new System.Drawing.Point(18, 65);
            this.lblBillNumber.Name = "lblBillNumber";
            this.lblBillNumber.Size = new System.Drawing.Size(54, 20);
            this.lblBillNumber.TabIndex = 44;
            this.lblBillNumber.Text = "订单号";
            // 
            // lblState
            // 
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblState.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.lblState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(167)))), ((int)(((byte)(62)))));
            this.lblState.Location = new System.Drawing.Point(0, 0);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(320, 30);
            this.lblState.TabIndex = 43;
            this.lblState.Text = "处理中";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDateTime
            // 
            this.lblDateTime.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDateTime.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDateTime.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDateTime.AllConetnt = "";
            this.lblDateTime.AutoGTextPoint = true;
            this.lblDateTime.AutoLayout = true;
            this.lblDateTime.AutoLayoutSpace = 20;
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.BackColor = System.Drawing.Color.Empty;
            this.lblDateTime.BorderColor = System.Drawing.Color.Empty;
            this.lblDateTime.BorderWidth = 0;
            this.lblDateTime.DefaultTextContent = "-";
            this.lblDateTime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDateTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDateTime.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblDateTime.Icon = null;
            this.lblDateTime.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawByNormal;
            this.lblDateTime.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDateTime.Location = new System.Drawing.Point(13, 92);
            this.lblDateTime.MouseEnterBackColorChange = false;
            this.lblDateTime.MouseEnterCursorChnange = false;
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Radius = 14;
            this.lblDateTime.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblDateTime.Size = new System.Drawing.Size(280, 20);
            this.lblDateTime.Space = 10;
            this.lblDateTime.TabIndex = 70;
            this.lblDateTime.Text = "管理员";
            this.lblDateTime.TextContent = "";
            this.lblDateTime.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDateTime.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDateTime.TitleText = "制单时间";
            this.lblDateTime.UseDefaultStyle = false;
            // 
            // lblUserName
            // 
            this.lblUserName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblUserName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblUserName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblUserName.AllConetnt = "";
            this.lblUserName.AutoGTextPoint = true;
            this.lblUserName.AutoLayout = true;
            this.lblUserName.AutoLayoutSpace = 20;
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Empty;
            this.lblUserName.BorderColor = System.Drawing.Color.Empty;
            this.lblUserName.BorderWidth = 0;
            this.lblUserName.DefaultTextContent = "-";
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblUserName.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblUserName.Icon = null;
            this.lblUserName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawByNormal;
            this.lblUserName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblUserName.Location = new System.Drawing.Point(13, 118);
            this.lblUserName.MouseEnterBackColorChange = false;
            this.lblUserName.MouseEnterCursorChnange = false;
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Radius = 14;
            this.lblUserName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblUserName.Size = new System.Drawing.Size(280, 20);
            this.lblUserName.Space = 10;
            this.lblUserName.TabIndex = 71;
            this.lblUserName.Text = "管理员";
            this.lblUserName.TextContent = "";
            this.lblUserName.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblUserName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblUserName.TitleText = "收货人";
            this.lblUserName.UseDefaultStyle = false;
            // 
            // lblPhone
            // 
            this.lblPhone.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblPhone.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblPhone.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblPhone.AllConetnt = "";
            this.lblPhone.AutoGTextPoint = true;
            this.lblPhone.AutoLayout = true;
            this.lblPhone.AutoLayoutSpace = 20;
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Empty;
            this.lblPhone.BorderColor = System.Drawing.Color.Empty;
            this.lblPhone.BorderWidth = 0;
            this.lblPhone.DefaultTextContent = "-";
            this.lblPhone.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblPhone.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblPhone.Icon = null;
            this.lblPhone.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawByNormal;
            this.lblPhone.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPhone.Location = new System.Drawing.Point(13, 144);
            this.lblPhone.MouseEnterBackColorChange = false;
            this.lblPhone.MouseEnterCursorChnange = false;
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Radius = 14;
            this.lblPhone.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblPhone.Size = new System.Drawing.Size(280, 20);
            this.lblPhone.Space = 10;
            this.lblPhone.TabIndex = 72;
            this.lblPhone.Text = "管理员";
            this.lblPhone.TextContent = "";
            this.lblPhone.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblPhone.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPhone.TitleText = "电话号码";
            this.lblPhone.UseDefaultStyle = false;
            // 
            // lblDeliveryTime
            // 
            this.lblDeliveryTime.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDeliveryTime.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDeliveryTime.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDeliveryTime.AllConetnt = "";
            this.lblDeliveryTime.AutoGTextPoint = true;
            this.lblDeliveryTime.AutoLayout = true;
            this.lblDeliveryTime.AutoLayoutSpace = 20;
            this.lblDeliveryTime.AutoSize = true;
            this.lblDeliveryTime.BackColor = System.Drawing.Color.Empty;
            this.lblDeliveryTime.BorderColor = System.Drawing.Color.Empty;
            this.lblDeliveryTime.BorderWidth = 0;
            this.lblDeliveryTime.DefaultTextContent = "-";
            this.lblDeliveryTime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDeliveryTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDeliveryTime.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblDeliveryTime.Icon = null;
            this.lblDeliveryTime.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawByNormal;
            this.lblDeliveryTime.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDeliveryTime.Location = new System.Drawing.Point(13, 170);
            this.lblDeliveryTime.MouseEnterBackColorChange = false;
            this.lblDeliveryTime.MouseEnterCursorChnange = false;
            this.lblDeliveryTime.Name = "lblDeliveryTime";
            this.lblDeliveryTime.Radius = 14;
            this.lblDeliveryTime.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblDeliveryTime.Size = new System.Drawing.Size(280, 20);
            this.lblDeliveryTime.Space = 10;
            this.lblDeliveryTime.TabIndex = 73;
            this.lblDeliveryTime.Text = "管理员";
            this.lblDeliveryTime.TextContent = "";
            this.lblDeliveryTime.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDeliveryTime.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDeliveryTime.TitleText = "期望送达";
            this.lblDeliveryTime.UseDefaultStyle = false;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.occ,
            this.productName,
            this.qty,
            this.standard,
            this.price,
            this.total});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 12;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRound;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(698, 534);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 2;
            // 
            // occ
            // 
            this.occ.FillWeight = 12.69036F;
            this.occ.HeaderText = "";
            this.occ.Name = "occ";
            this.occ.ReadOnly = true;
            this.occ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.occ.Width = 10;
            // 
            // productName
            // 
            this.productName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.productName.FillWeight = 121.8274F;
            this.productName.HeaderText = "商品名称";
            this.productName.Name = "productName";
            this.productName.ReadOnly = true;
            this.productName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // qty
            // 
            this.qty.FillWeight = 121.8274F;
            this.qty.HeaderText = "数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            this.qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // standard
            // 
            this.standard.FillWeight = 121.8274F;
            this.standard.HeaderText = "规格";
            this.standard.Name = "standard";
            this.standard.ReadOnly = true;
            this.standard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // price
            // 
            this.price.FillWeight = 121.8274F;
            this.price.HeaderText = "原价";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // total
            // 
            this.total.HeaderText = "实收小计";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // detailTopColor
            // 
            this.detailTopColor.AutoLayout = true;
            this.detailTopColor.AutoLayoutSpace = 20;
            this.detailTopColor.BackColor = System.Drawing.Color.Empty;
            this.detailTopColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.detailTopColor.EndColor = System.Drawing.Color.Empty;
            this.detailTopColor.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.detailTopColor.Location = new System.Drawing.Point(704, 0);
            this.detailTopColor.Name = "detailTopColor";
            this.detailTopColor.Radius = 0;
            this.detailTopColor.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.detailTopColor.Size = new System.Drawing.Size(320, 8);
            this.detailTopColor.StartColor = System.Drawing.Color.Empty;
            this.detailTopColor.TabIndex = 17;
            // 
            // TakeoutDetailForm
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "TakeoutDetailForm";
            this.Text = "TakeoutDetailForm";
            this.cirDown.ResumeLayout(false);
            this.topSplitControl.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirRight.ResumeLayout(false);
            this.cirRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPaymentWay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDiscounts)).EndInit();
            this.panelPriceInfo.ResumeLayout(false);
            this.panelPriceInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ZalneVio.Controls.BasePanel cirRight;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox txtBillNumber;
        private System.Windows.Forms.Label lblBillNumber;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lblRemark;
        private ZalneVio.Controls.CommonPanel panelPriceInfo;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private ZalneVio.Controls.DataGridViewEx gridPaymentWay;
        private ZalneVio.Controls.DataGridViewEx gridDiscounts;
        protected ZalneVio.Controls.ColorGradientBarControl detailTopColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn occ;
        private System.Windows.Forms.DataGridViewTextBoxColumn productName;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewTextBoxColumn paymentWayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn paymentWayPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn paymentWayNam;
        private System.Windows.Forms.DataGridViewTextBoxColumn paymentWayAmout;
        private System.Windows.Forms.Label lblSerialCode;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblDateTime;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblPhone;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblUserName;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblDeliveryTime;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblOriginalTotal;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblDlyFee;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblLunchBoxFee;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblFinalTotal;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblDeliveryTimes;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblTargetDate;
    }
}
