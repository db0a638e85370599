namespace ZalneVio.CashierPlugin
{
    partial class GiftCardForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GiftCardForm));
            this.btnMemberGiftCard = new ZalneVio.Controls.CommonPanel();
            this.cirGiftCardData = new ZalneVio.Controls.CommonContentPanel();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.occupancyCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.couponType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.couponName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.overdueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opt = new System.Windows.Forms.DataGridViewLinkColumn();
            this.txtPayMoney = new ZalneVio.Controls.InputTitleNumberTextBox();
            this.lblDate = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblAmount = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblCardCode = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblCardName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.cirGiftCardData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(206, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(558, 75);
            this.cirTop.TextContent = "礼品卡消费";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnMemberGiftCard);
            this.cirDown.GTextPoint = new System.Drawing.Point(279, 37);
            this.cirDown.Location = new System.Drawing.Point(0, 470);
            this.cirDown.Size = new System.Drawing.Size(558, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnMemberGiftCard, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(558, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 462);
            this.downSplitControl.Size = new System.Drawing.Size(558, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtSearch);
            this.cirContent.Controls.Add(this.cirGiftCardData);
            this.cirContent.GTextPoint = new System.Drawing.Point(279, 189);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(558, 379);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(360, 18);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(28, 18);
            // 
            // btnMemberGiftCard
            // 
            this.btnMemberGiftCard.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnMemberGiftCard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnMemberGiftCard.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnMemberGiftCard.AutoGTextPoint = true;
            this.btnMemberGiftCard.AutoLayout = true;
            this.btnMemberGiftCard.AutoLayoutSpace = 20;
            this.btnMemberGiftCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
            this.btnMemberGiftCard.BorderColor = System.Drawing.Color.Empty;
            this.btnMemberGiftCard.BorderWidth = 0;
            this.btnMemberGiftCard.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnMemberGiftCard.ForeColor = System.Drawing.Color.White;
            this.btnMemberGiftCard.GTextPoint = new System.Drawing.Point(17, 10);
            this.btnMemberGiftCard.Icon = null;
            this.btnMemberGiftCard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.提示图标;
            this.btnMemberGiftCard.IconPoint = new System.Drawing.Point(0, 0);
            this.btnMemberGiftCard.Location = new System.Drawing.Point(194, 18);
            this.btnMemberGiftCard.MouseEnterBackColorChange = false;
            this.btnMemberGiftCard.MouseEnterCursorChnange = true;
            this.btnMemberGiftCard.Name = "btnMemberGiftCard";
            this.btnMemberGiftCard.Radius = 14;
            this.btnMemberGiftCard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRectWidthHeight;
            this.btnMemberGiftCard.Size = new System.Drawing.Size(160, 45);
            this.btnMemberGiftCard.TabIndex = 4;
            this.btnMemberGiftCard.TextContent = "会员礼品卡(F2)";
            this.btnMemberGiftCard.UseDefaultStyle = false;
            this.btnMemberGiftCard.Visible = false;
            // 
            // cirGiftCardData
            // 
            this.cirGiftCardData.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirGiftCardData.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirGiftCardData.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirGiftCardData.AutoGTextPoint = true;
            this.cirGiftCardData.AutoLayout = true;
            this.cirGiftCardData.AutoLayoutSpace = 20;
            this.cirGiftCardData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cirGiftCardData.BorderColor = System.Drawing.Color.Empty;
            this.cirGiftCardData.BorderWidth = 2;
            this.cirGiftCardData.Controls.Add(this.dataGrid);
            this.cirGiftCardData.Controls.Add(this.txtPayMoney);
            this.cirGiftCardData.Controls.Add(this.lblDate);
            this.cirGiftCardData.Controls.Add(this.lblAmount);
            this.cirGiftCardData.Controls.Add(this.lblCardCode);
            this.cirGiftCardData.Controls.Add(this.lblCardName);
            this.cirGiftCardData.GTextPoint = new System.Drawing.Point(14, 5);
            this.cirGiftCardData.Icon = null;
            this.cirGiftCardData.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.提示图标;
            this.cirGiftCardData.IconPoint = new System.Drawing.Point(0, 0);
            this.cirGiftCardData.Location = new System.Drawing.Point(19, 84);
            this.cirGiftCardData.MouseEnterBackColorChange = false;
            this.cirGiftCardData.MouseEnterCursorChnange = false;
            this.cirGiftCardData.Name = "cirGiftCardData";
            this.cirGiftCardData.Radius = 14;
            this.cirGiftCardData.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRectWidthHeight;
            this.cirGiftCardData.Size = new System.Drawing.Size(520, 282);
            this.cirGiftCardData.TabIndex = 4;
            this.cirGiftCardData.TextContent = "";
            this.cirGiftCardData.UseDefaultStyle = false;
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
            this.occupancyCol,
            this.couponType,
            this.couponName,
            this.amount,
            this.overdueDate,
            this.opt});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 5;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRectWidthHeight;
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
            this.dataGrid.Size = new System.Drawing.Size(520, 282);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 10;
            this.dataGrid.Visible = false;
            // 
            // occupancyCol
            // 
            this.occupancyCol.HeaderText = "序号";
            this.occupancyCol.Name = "occupancyCol";
            this.occupancyCol.ReadOnly = true;
            this.occupancyCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.occupancyCol.Width = 45;
            // 
            // couponType
            // 
            this.couponType.HeaderText = "礼品卡卡号";
            this.couponType.Name = "couponType";
            this.couponType.ReadOnly = true;
            this.couponType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.couponType.Width = 90;
            // 
            // couponName
            // 
            this.couponName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.couponName.HeaderText = "礼品卡名称";
            this.couponName.Name = "couponName";
            this.couponName.ReadOnly = true;
            this.couponName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // amount
            // 
            this.amount.HeaderText = "剩余金额";
            this.amount.Name = "amount";
            this.amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.amount.Width = 70;
            // 
            // overdueDate
            // 
            this.overdueDate.HeaderText = "失效日期";
            this.overdueDate.Name = "overdueDate";
            this.overdueDate.ReadOnly = true;
            this.overdueDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // opt
            // 
            this.opt.HeaderText = "操作";
            this.opt.Name = "opt";
            this.opt.ReadOnly = true;
            this.opt.Text = "核销";
            this.opt.Width = 70;
            // 
            // txtPayMoney
            // 
            this.txtPayMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtPayMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtPayMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtPayMoney.AutoGTextPoint = true;
            this.txtPayMoney.AutoLayout = true;
            this.txtPayMoney.AutoLayoutSpace = 20;
            this.txtPayMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPayMoney.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtPayMoney.BorderWidth = 1;
            this.txtPayMoney.Content = "";
            this.txtPayMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPayMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtPayMoney.GTextPoint = new System.Drawing.Point(1, 8);
            this.txtPayMoney.Icon = null;
            this.txtPayMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.提示图标;
            this.txtPayMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.txtPayMoney.KeyboardType = ZalneVio.Controls.KeyboardTypeEnum.数字;
            this.txtPayMoney.Location = new System.Drawing.Point(35, 224);
            this.txtPayMoney.MouseEnterBackColorChange = false;
            this.txtPayMoney.MouseEnterCursorChnange = false;
            this.txtPayMoney.Name = "txtPayMoney";
            this.txtPayMoney.Radius = 14;
            this.txtPayMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRectWidthHeight;
            this.txtPayMoney.Size = new System.Drawing.Size(445, 40);
            this.txtPayMoney.Spac = 10;
            this.txtPayMoney.TabIndex = 9;
            this.txtPayMoney.TextBoxPoint = new System.Drawing.Point(125, 9);
            this.txtPayMoney.TextContent = "礼品卡消费金额";
            this.txtPayMoney.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtPayMoney.UseDefaultStyle = false;
            // 
            // lblDate
            // 
            this.lblDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDate.AutoGTextPoint = true;
            this.lblDate.AutoLayout = true;
            this.lblDate.AutoLayoutSpace = 20;
            this.lblDate.BackColor = System.Drawing.Color.Empty;
            this.lblDate.BorderColor = System.Drawing.Color.Empty;
            this.lblDate.BorderWidth = 0;
            this.lblDate.DefaultTextContent = "";
            this.lblDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDate.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblDate.Icon = null;
            this.lblDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.提示图标;
            this.lblDate.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDate.Location = new System.Drawing.Point(35, 142);
            this.lblDate.MouseEnterBackColorChange = false;
            this.lblDate.MouseEnterCursorChnange = false;
            this.lblDate.Name = "lblDate";
            this.lblDate.Radius = 14;
            this.lblDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRectWidthHeight;
            this.lblDate.Size = new System.Drawing.Size(445, 22);
            this.lblDate.Space = 5;
            this.lblDate.TabIndex = 1;
            this.lblDate.TextContent = "-";
            this.lblDate.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblDate.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDate.TitleText = "失效日期";
            this.lblDate.UseDefaultStyle = false;
            // 
            // lblAmount
            // 
            this.lblAmount.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblAmount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblAmount.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblAmount.AutoGTextPoint = true;
            this.lblAmount.AutoLayout = true;
            this.lblAmount.AutoLayoutSpace = 20;
            this.lblAmount.BackColor = System.Drawing.Color.Empty;
            this.lblAmount.BorderColor = System.Drawing.Color.Empty;
            this.lblAmount.BorderWidth = 0;
            this.lblAmount.DefaultTextContent = "";
            this.lblAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblAmount.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblAmount.Icon = null;
            this.lblAmount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.提示图标;
            this.lblAmount.IconPoint = new System.Drawing.Point(0, 0);
            this.lblAmount.Location = new System.Drawing.Point(35, 103);
            this.lblAmount.MouseEnterBackColorChange = false;
            this.lblAmount.MouseEnterCursorChnange = false;
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Radius = 14;
            this.lblAmount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRectWidthHeight;
            this.lblAmount.Size = new System.Drawing.Size(445, 22);
            this.lblAmount.Space = 5;
            this.lblAmount.TabIndex = 1;
            this.lblAmount.TextContent = "-";
            this.lblAmount.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblAmount.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAmount.TitleText = "剩余金额";
            this.lblAmount.UseDefaultStyle = false;
            // 
            // lblCardCode
            // 
            this.lblCardCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCardCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCardCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCardCode.AutoGTextPoint = true;
            this.lblCardCode.AutoLayout = true;
            this.lblCardCode.AutoLayoutSpace = 20;
            this.lblCardCode.BackColor = System.Drawing.Color.Empty;
            this.lblCardCode.BorderColor = System.Drawing.Color.Empty;
            this.lblCardCode.BorderWidth = 0;
            this.lblCardCode.DefaultTextContent = "";
            this.lblCardCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCardCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCardCode.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblCardCode.Icon = null;
            this.lblCardCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.提示图标;
            this.lblCardCode.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCardCode.Location = new System.Drawing.Point(35, 67);
            this.lblCardCode.MouseEnterBackColorChange = false;
            this.lblCardCode.MouseEnterCursorChnange = false;
            this.lblCardCode.Name = "lblCardCode";
            this.lblCardCode.Radius = 14;
            this.lblCardCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRectWidthHeight;
            this.lblCardCode.Size = new System.Drawing.Size(445, 22);
            this.lblCardCode.Space = 5;
            this.lblCardCode.TabIndex = 1;
            this.lblCardCode.TextContent = "-";
            this.lblCardCode.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblCardCode.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCardCode.TitleText = "礼品卡名称";
            this.lblCardCode.UseDefaultStyle = false;
            // 
            // lblCardName
            // 
            this.lblCardName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCardName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCardName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCardName.AutoGTextPoint = true;
            this.lblCardName.AutoLayout = true;
            this.lblCardName.AutoLayoutSpace = 20;
            this.lblCardName.BackColor = System.Drawing.Color.Empty;
            this.lblCardName.BorderColor = System.Drawing.Color.Empty;
            this.lblCardName.BorderWidth = 0;
            this.lblCardName.DefaultTextContent = "";
            this.lblCardName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCardName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCardName.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblCardName.Icon = null;
            this.lblCardName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.提示图标;
            this.lblCardName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCardName.Location = new System.Drawing.Point(35, 30);
            this.lblCardName.MouseEnterBackColorChange = false;
            this.lblCardName.MouseEnterCursorChnange = false;
            this.lblCardName.Name = "lblCardName";
            this.lblCardName.Radius = 14;
            this.lblCardName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRectWidthHeight;
            this.lblCardName.Size = new System.Drawing.Size(445, 22);
            this.lblCardName.Space = 5;
            this.lblCardName.TabIndex = 0;
            this.lblCardName.TextContent = "-";
            this.lblCardName.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblCardName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCardName.TitleText = "礼品卡卡号";
            this.lblCardName.UseDefaultStyle = false;
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new System.Drawing.Point(251, 13);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.提示图标;
            this.txtSearch.IconPoint = new System.Drawing.Point(9, 9);
            this.txtSearch.Location = new System.Drawing.Point(10, 24);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundRectWidthHeight;
            this.txtSearch.Size = new System.Drawing.Size(538, 40);
            this.txtSearch.TabIndex = 5;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // GiftCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 545);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "GiftCardForm";
            this.Text = "GiftCardForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirGiftCardData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.CommonPanel btnMemberGiftCard;
        private Controls.CommonContentPanel cirGiftCardData;
        private Controls.ShowOrdinaryTextLabel lblDate;
        private Controls.ShowOrdinaryTextLabel lblAmount;
        private Controls.ShowOrdinaryTextLabel lblCardCode;
        private Controls.ShowOrdinaryTextLabel lblCardName;
        private Controls.InputSearchEnterTextBox txtSearch;
        private Controls.InputTitleNumberTextBox txtPayMoney;
        private Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn occupancyCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn couponType;
        private System.Windows.Forms.DataGridViewTextBoxColumn couponName;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn overdueDate;
        private System.Windows.Forms.DataGridViewLinkColumn opt;
    }
}
