namespace ZalneVio.MemberPlugin
{
    partial class PointExchangeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PointExchangeForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.rowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productSpac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.removeCell = new System.Windows.Forms.DataGridViewImageColumn();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addCel = new System.Windows.Forms.DataGridViewImageColumn();
            this.deductionPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deductionAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSpace = new System.Windows.Forms.Label();
            this.lblProductCount = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblPoints = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblAmounts = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.cmbPaymentWay = new ZalneVio.Controls.InputTitleComboBox();
            this.btnSelectPay = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPageUp
            // 
            this.btnPageUp.GTextPoint = new System.Drawing.Point(0, 0);
            this.btnPageUp.Icon = ((System.Drawing.Image)(resources.GetObject("btnPageUp.Icon")));
            this.btnPageUp.IconPoint = new System.Drawing.Point(72, 18);
            this.btnPageUp.Location = new System.Drawing.Point(262, 15);
            this.btnPageUp.Size = new System.Drawing.Size(145, 45);
            // 
            // btnPageDown
            // 
            this.btnPageDown.GTextPoint = new System.Drawing.Point(0, 0);
            this.btnPageDown.Icon = ((System.Drawing.Image)(resources.GetObject("btnPageDown.Icon")));
            this.btnPageDown.IconPoint = new System.Drawing.Point(72, 18);
            this.btnPageDown.Location = new System.Drawing.Point(442, 15);
            this.btnPageDown.Size = new System.Drawing.Size(145, 45);
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "积分兑换";
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(864, 75);
            this.cirTop.TextContent = "积分兑换";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnSelectPay);
            this.cirDown.Location = new System.Drawing.Point(0, 592);
            this.cirDown.Size = new System.Drawing.Size(864, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPageUp, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPageDown, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            this.cirDown.Controls.SetChildIndex(this.btnSelectPay, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(864, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 584);
            this.downSplitControl.Size = new System.Drawing.Size(864, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.cmbPaymentWay);
            this.cirContent.Controls.Add(this.lblAmounts);
            this.cirContent.Controls.Add(this.lblPoints);
            this.cirContent.Controls.Add(this.lblProductCount);
            this.cirContent.Controls.Add(this.lblSpace);
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(864, 501);
            // 
            // btnOk
            // 
            this.btnOk.GTextPoint = new System.Drawing.Point(0, 0);
            this.btnOk.Location = new System.Drawing.Point(622, 15);
            this.btnOk.Size = new System.Drawing.Size(145, 45);
            // 
            // btnCancel
            // 
            this.btnCancel.GTextPoint = new System.Drawing.Point(0, 0);
            this.btnCancel.Location = new System.Drawing.Point(82, 15);
            this.btnCancel.Size = new System.Drawing.Size(145, 45);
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
            this.rowNo,
            this.ProductCode,
            this.productName,
            this.productSpac,
            this.standardName,
            this.removeCell,
            this.number,
            this.addCel,
            this.deductionPoint,
            this.deductionAmount});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 10;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Top;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(864, 450);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 7;
            // 
            // rowNo
            // 
            this.rowNo.HeaderText = "序号";
            this.rowNo.Name = "rowNo";
            this.rowNo.ReadOnly = true;
            this.rowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rowNo.Width = 60;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "商品编号";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductCode.Width = 150;
            // 
            // productName
            // 
            this.productName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.productName.HeaderText = "商品名称";
            this.productName.Name = "productName";
            this.productName.ReadOnly = true;
            this.productName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // productSpac
            // 
            this.productSpac.HeaderText = "规格";
            this.productSpac.Name = "productSpac";
            this.productSpac.ReadOnly = true;
            this.productSpac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productSpac.Width = 70;
            // 
            // standardName
            // 
            this.standardName.HeaderText = "单位";
            this.standardName.Name = "standardName";
            this.standardName.ReadOnly = true;
            this.standardName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.standardName.Width = 70;
            // 
            // removeCell
            // 
            this.removeCell.HeaderText = "";
            this.removeCell.Name = "removeCell";
            this.removeCell.ReadOnly = true;
            this.removeCell.Width = 55;
            // 
            // number
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.number.DefaultCellStyle = dataGridViewCellStyle5;
            this.number.HeaderText = "兑换数量";
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // addCel
            // 
            this.addCel.HeaderText = "";
            this.addCel.Name = "addCel";
            this.addCel.ReadOnly = true;
            this.addCel.Width = 55;
            // 
            // deductionPoint
            // 
            this.deductionPoint.HeaderText = "抵扣积分";
            this.deductionPoint.Name = "deductionPoint";
            this.deductionPoint.ReadOnly = true;
            this.deductionPoint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.deductionPoint.Width = 85;
            // 
            // deductionAmount
            // 
            this.deductionAmount.HeaderText = "兑换金额";
            this.deductionAmount.Name = "deductionAmount";
            this.deductionAmount.ReadOnly = true;
            this.deductionAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.deductionAmount.Width = 85;
            // 
            // lblSpace
            // 
            this.lblSpace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.lblSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSpace.Location = new System.Drawing.Point(0, 450);
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(864, 2);
            this.lblSpace.TabIndex = 8;
            // 
            // lblProductCount
            // 
            this.lblProductCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblProductCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblProductCount.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblProductCount.AllConetnt = "0";
            this.lblProductCount.AutoGTextPoint = true;
            this.lblProductCount.AutoLayout = true;
            this.lblProductCount.AutoLayoutSpace = 20;
            this.lblProductCount.BackColor = System.Drawing.Color.Empty;
            this.lblProductCount.BorderColor = System.Drawing.Color.Empty;
            this.lblProductCount.BorderWidth = 0;
            this.lblProductCount.DefaultTextContent = "";
            this.lblProductCount.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblProductCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblProductCount.GTextPoint = new System.Drawing.Point(70, 6);
            this.lblProductCount.Icon = null;
            this.lblProductCount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblProductCount.IconPoint = new System.Drawing.Point(0, 0);
            this.lblProductCount.Location = new System.Drawing.Point(0, 457);
            this.lblProductCount.MouseEnterBackColorChange = false;
            this.lblProductCount.MouseEnterCursorChnange = false;
            this.lblProductCount.Name = "lblProductCount";
            this.lblProductCount.Radius = 14;
            this.lblProductCount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblProductCount.Size = new System.Drawing.Size(150, 40);
            this.lblProductCount.Space = 0;
            this.lblProductCount.TabIndex = 9;
            this.lblProductCount.TextContent = "0";
            this.lblProductCount.TitleFont = new System.Drawing.Font("微软雅黑", 12F);
            this.lblProductCount.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblProductCount.TitleText = "兑换数量";
            this.lblProductCount.UseDefaultStyle = false;
            // 
            // lblPoints
            // 
            this.lblPoints.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblPoints.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblPoints.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblPoints.AllConetnt = "0";
            this.lblPoints.AutoGTextPoint = true;
            this.lblPoints.AutoLayout = true;
            this.lblPoints.AutoLayoutSpace = 20;
            this.lblPoints.BackColor = System.Drawing.Color.Empty;
            this.lblPoints.BorderColor = System.Drawing.Color.Empty;
            this.lblPoints.BorderWidth = 0;
            this.lblPoints.DefaultTextContent = "";
            this.lblPoints.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblPoints.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblPoints.GTextPoint = new System.Drawing.Point(70, 6);
            this.lblPoints.Icon = null;
            this.lblPoints.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblPoints.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPoints.Location = new System.Drawing.Point(156, 457);
            this.lblPoints.MouseEnterBackColorChange = false;
            this.lblPoints.MouseEnterCursorChnange = false;
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Radius = 14;
            this.lblPoints.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblPoints.Size = new System.Drawing.Size(180, 40);
            this.lblPoints.Space = 0;
            this.lblPoints.TabIndex = 10;
            this.lblPoints.TextContent = "0";
            this.lblPoints.TitleFont = new System.Drawing.Font("微软雅黑", 12F);
            this.lblPoints.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPoints.TitleText = "抵扣积分";
            this.lblPoints.UseDefaultStyle = false;
            // 
            // lblAmounts
            // 
            this.lblAmounts.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblAmounts.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblAmounts.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblAmounts.AllConetnt = "0";
            this.lblAmounts.AutoGTextPoint = true;
            this.lblAmounts.AutoLayout = true;
            this.lblAmounts.AutoLayoutSpace = 20;
            this.lblAmounts.BackColor = System.Drawing.Color.Empty;
            this.lblAmounts.BorderColor = System.Drawing.Color.Empty;
            this.lblAmounts.BorderWidth = 0;
            this.lblAmounts.DefaultTextContent = "";
            this.lblAmounts.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblAmounts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblAmounts.GTextPoint = new System.Drawing.Point(70, 6);
            this.lblAmounts.Icon = null;
            this.lblAmounts.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblAmounts.IconPoint = new System.Drawing.Point(0, 0);
            this.lblAmounts.Location = new System.Drawing.Point(342, 457);
            this.lblAmounts.MouseEnterBackColorChange = false;
            this.lblAmounts.MouseEnterCursorChnange = false;
            this.lblAmounts.Name = "lblAmounts";
            this.lblAmounts.Radius = 14;
            this.lblAmounts.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblAmounts.Size = new System.Drawing.Size(170, 40);
            this.lblAmounts.Space = 0;
            this.lblAmounts.TabIndex = 11;
            this.lblAmounts.TextContent = "0";
            this.lblAmounts.TitleFont = new System.Drawing.Font("微软雅黑", 12F);
            this.lblAmounts.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAmounts.TitleText = "兑换金额";
            this.lblAmounts.UseDefaultStyle = false;
            // 
            // cmbPaymentWay
            // 
            this.cmbPaymentWay.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.AllConetnt = "付款方式";
            this.cmbPaymentWay.AutoGTextPoint = true;
            this.cmbPaymentWay.AutoLayout = true;
            this.cmbPaymentWay.AutoLayoutSpace = 20;
            this.cmbPaymentWay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbPaymentWay.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbPaymentWay.BorderWidth = 1;
            this.cmbPaymentWay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbPaymentWay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbPaymentWay.GTextPoint = new System.Drawing.Point(19, 6);
            this.cmbPaymentWay.Icon = null;
            this.cmbPaymentWay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.cmbPaymentWay.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbPaymentWay.Location = new System.Drawing.Point(518, 460);
            this.cmbPaymentWay.MouseEnterBackColorChange = false;
            this.cmbPaymentWay.MouseEnterCursorChnange = false;
            this.cmbPaymentWay.Name = "cmbPaymentWay";
            this.cmbPaymentWay.Radius = 14;
            this.cmbPaymentWay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cmbPaymentWay.Size = new System.Drawing.Size(336, 35);
            this.cmbPaymentWay.Spac = 10;
            this.cmbPaymentWay.TabIndex = 12;
            this.cmbPaymentWay.TextContent = "付款方式";
            this.cmbPaymentWay.UseDefaultStyle = false;
            // 
            // btnSelectPay
            // 
            this.btnSelectPay.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSelectPay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSelectPay.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSelectPay.AllConetnt = "支付查询(F9)";
            this.btnSelectPay.AutoGTextPoint = true;
            this.btnSelectPay.AutoLayout = true;
            this.btnSelectPay.AutoLayoutSpace = 20;
            this.btnSelectPay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(152)))), ((int)(((byte)(241)))));
            this.btnSelectPay.BorderColor = System.Drawing.Color.Empty;
            this.btnSelectPay.BorderWidth = 0;
            this.btnSelectPay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSelectPay.ForeColor = System.Drawing.Color.White;
            this.btnSelectPay.GTextPoint = new System.Drawing.Point(0, 0);
            this.btnSelectPay.Icon = null;
            this.btnSelectPay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnSelectPay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSelectPay.Location = new System.Drawing.Point(788, 15);
            this.btnSelectPay.MouseEnterBackColorChange = true;
            this.btnSelectPay.MouseEnterCursorChnange = true;
            this.btnSelectPay.Name = "btnSelectPay";
            this.btnSelectPay.Radius = 14;
            this.btnSelectPay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnSelectPay.Size = new System.Drawing.Size(145, 45);
            this.btnSelectPay.TabIndex = 8;
            this.btnSelectPay.TextContent = "支付查询(F9)";
            this.btnSelectPay.UseDefaultStyle = false;
            // 
            // PointExchangeForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PointExchangeForm";
            this.Text = "PointExchangeForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.Label lblSpace;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblProductCount;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblPoints;
        private System.Windows.Forms.DataGridViewTextBoxColumn rowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn productName;
        private System.Windows.Forms.DataGridViewTextBoxColumn productSpac;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardName;
        private System.Windows.Forms.DataGridViewImageColumn removeCell;
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewImageColumn addCel;
        private System.Windows.Forms.DataGridViewTextBoxColumn deductionPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn deductionAmount;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblAmounts;
        private ZalneVio.Controls.InputTitleComboBox cmbPaymentWay;
        protected ZalneVio.Controls.CommonPanel btnSelectPay;
    }
}
