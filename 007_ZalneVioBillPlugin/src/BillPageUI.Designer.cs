namespace ZalneVio.BillPlugin
{
    partial class BillPageUI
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillPageUI));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            panelTopBar = new ZalneVio.Controls.CommonTopPanel();
            startEndDate = new ZalneVio.Controls.StartEndDateControl();
            txtBillNumber = new ZalneVio.Controls.InputOrderTextBox();
            btnSearch = new ZalneVio.Controls.CommonPanel();
            switchNetworkState = new ZalneVio.Controls.SwitchButton();
            panelDownBar = new ZalneVio.Controls.CommonDownPanel();
            pageButton = new ZalneVio.Controls.NumberPageButton();
            panelContent = new ZalneVio.Controls.CommonContentPanel();
            dataGridTotal = new ZalneVio.Controls.DataGridViewTotalEx();
            dataGrid = new ZalneVio.Controls.DataGridViewEx();
            spac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListRowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListBillNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListBillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListMealCardNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListOriginalTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListFinalTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListCreatorUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListCreationTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListTradeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListRowNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListBillNumber1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListBillType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListMealCardNumber1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListOriginalTotal1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListFinalTotal1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListCreatorUserName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListCreationTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListTradeNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            billListRemark1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panelTopBar.SuspendLayout();
            panelDownBar.SuspendLayout();
            panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGrid).BeginInit();
            SuspendLayout();
            // 
            // panelTopBar
            // 
            panelTopBar.ActiveBackColor = System.Drawing.Color.Empty;
            panelTopBar.ActiveBorderColor = System.Drawing.Color.Empty;
            panelTopBar.ActiveForeColor = System.Drawing.Color.Empty;
            panelTopBar.AutoGTextPoint = true;
            panelTopBar.AutoLayout = true;
            panelTopBar.AutoLayoutSpace = 20;
            panelTopBar.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            panelTopBar.BorderColor = System.Drawing.Color.Empty;
            panelTopBar.BorderWidth = 0;
            panelTopBar.Controls.Add(startEndDate);
            panelTopBar.Controls.Add(txtBillNumber);
            panelTopBar.Controls.Add(btnSearch);
            panelTopBar.Controls.Add(switchNetworkState);
            panelTopBar.Dock = System.Windows.Forms.DockStyle.Top;
            panelTopBar.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            panelTopBar.GTextPoint = new System.Drawing.Point(37, 11);
            panelTopBar.Icon = null;
            panelTopBar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DefaultDraw;
            panelTopBar.IconPoint = new System.Drawing.Point(0, 0);
            panelTopBar.Location = new System.Drawing.Point(0, 0);
            panelTopBar.MouseEnterBackColorChange = false;
            panelTopBar.MouseEnterCursorChnange = false;
            panelTopBar.Name = "panelTopBar";
            panelTopBar.Radius = 14;
            panelTopBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Both;
            panelTopBar.Size = new System.Drawing.Size(936, 80);
            panelTopBar.TabIndex = 2;
            panelTopBar.TextContent = "";
            panelTopBar.UseDefaultStyle = false;
            // 
            // startEndDate
            // 
            startEndDate.ActiveBackColor = System.Drawing.Color.Empty;
            startEndDate.ActiveBorderColor = System.Drawing.Color.Empty;
            startEndDate.ActiveForeColor = System.Drawing.Color.Empty;
            startEndDate.AutoGTextPoint = true;
            startEndDate.AutoLayout = true;
            startEndDate.AutoLayoutSpace = 20;
            startEndDate.BackColor = System.Drawing.Color.FromArgb(236, 240, 245);
            startEndDate.BorderColor = System.Drawing.Color.Empty;
            startEndDate.BorderWidth = 0;
            startEndDate.CalendarFormLocationX = null;
            startEndDate.CalendarFormLocationY = null;
            startEndDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            startEndDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            startEndDate.GTextPoint = new System.Drawing.Point(135, 11);
            startEndDate.Icon = (System.Drawing.Image)resources.GetObject("startEndDate.Icon");
            startEndDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DefaultDraw;
            startEndDate.IconPoint = new System.Drawing.Point(5, 11);
            startEndDate.IsSelectTime = false;
            startEndDate.Location = new System.Drawing.Point(10, 17);
            startEndDate.MouseEnterBackColorChange = false;
            startEndDate.MouseEnterCursorChnange = false;
            startEndDate.Name = "startEndDate";
            startEndDate.Radius = 14;
            startEndDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Both;
            startEndDate.Size = new System.Drawing.Size(305, 46);
            startEndDate.TabIndex = 3;
            startEndDate.TextContent = "~";
            startEndDate.UseDefaultStyle = false;
            // 
            // txtBillNumber
            // 
            txtBillNumber.ActiveBackColor = System.Drawing.Color.Empty;
            txtBillNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            txtBillNumber.ActiveForeColor = System.Drawing.Color.Empty;
            txtBillNumber.AutoGTextPoint = true;
            txtBillNumber.AutoLayout = true;
            txtBillNumber.AutoLayoutSpace = 20;
            txtBillNumber.BackColor = System.Drawing.Color.FromArgb(236, 240, 245);
            txtBillNumber.BorderColor = System.Drawing.Color.Empty;
            txtBillNumber.BorderWidth = 0;
            txtBillNumber.GTextPoint = new System.Drawing.Point(122, 23);
            txtBillNumber.Icon = (System.Drawing.Image)resources.GetObject("txtBillNumber.Icon");
            txtBillNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DefaultDraw;
            txtBillNumber.IconPoint = new System.Drawing.Point(5, 11);
            txtBillNumber.KeyboardIconPoint = new System.Drawing.Point(0, 0);
            txtBillNumber.KeyboardIconVisible = true;
            txtBillNumber.Location = new System.Drawing.Point(326, 17);
            txtBillNumber.MouseEnterBackColorChange = false;
            txtBillNumber.MouseEnterCursorChnange = false;
            txtBillNumber.Name = "txtBillNumber";
            txtBillNumber.Radius = 14;
            txtBillNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Both;
            txtBillNumber.Size = new System.Drawing.Size(270, 46);
            txtBillNumber.TabIndex = 2;
            txtBillNumber.TextBoxText = "";
            txtBillNumber.TextContent = "";
            txtBillNumber.UseDefaultStyle = false;
            // 
            // btnSearch
            // 
            btnSearch.ActiveBackColor = System.Drawing.Color.Empty;
            btnSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            btnSearch.ActiveForeColor = System.Drawing.Color.Empty;
            btnSearch.AutoGTextPoint = true;
            btnSearch.AutoLayout = true;
            btnSearch.AutoLayoutSpace = 20;
            btnSearch.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            btnSearch.BorderColor = System.Drawing.Color.Empty;
            btnSearch.BorderWidth = 0;
            btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            btnSearch.ForeColor = System.Drawing.Color.White;
            btnSearch.GTextPoint = new System.Drawing.Point(41, 11);
            btnSearch.Icon = null;
            btnSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DefaultDraw;
            btnSearch.IconPoint = new System.Drawing.Point(0, 0);
            btnSearch.Location = new System.Drawing.Point(793, 17);
            btnSearch.MouseEnterBackColorChange = true;
            btnSearch.MouseEnterCursorChnange = true;
            btnSearch.Name = "btnSearch";
            btnSearch.Radius = 14;
            btnSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Both;
            btnSearch.Size = new System.Drawing.Size(130, 46);
            btnSearch.TabIndex = 1;
            btnSearch.TextContent = "查  询";
            btnSearch.UseDefaultStyle = false;
            // 
            // switchNetworkState
            // 
            switchNetworkState.ActiveBackColor = System.Drawing.Color.Empty;
            switchNetworkState.ActiveBorderColor = System.Drawing.Color.Empty;
            switchNetworkState.ActiveForeColor = System.Drawing.Color.Empty;
            switchNetworkState.AutoGTextPoint = true;
            switchNetworkState.AutoLayout = true;
            switchNetworkState.AutoLayoutSpace = 20;
            switchNetworkState.BackColor = System.Drawing.Color.FromArgb(236, 240, 245);
            switchNetworkState.BorderColor = System.Drawing.Color.Empty;
            switchNetworkState.BorderWidth = 0;
            switchNetworkState.Font = new System.Drawing.Font("微软雅黑", 12F);
            switchNetworkState.ForeColor = System.Drawing.Color.FromArgb(81, 100, 152);
            switchNetworkState.GTextPoint = new System.Drawing.Point(12, 11);
            switchNetworkState.Icon = (System.Drawing.Image)resources.GetObject("switchNetworkState.Icon");
            switchNetworkState.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DefaultDraw;
            switchNetworkState.IconPoint = new System.Drawing.Point(93, 0);
            switchNetworkState.IsSwitch = false;
            switchNetworkState.Location = new System.Drawing.Point(607, 17);
            switchNetworkState.MouseEnterBackColorChange = true;
            switchNetworkState.MouseEnterCursorChnange = true;
            switchNetworkState.Name = "switchNetworkState";
            switchNetworkState.Radius = 14;
            switchNetworkState.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Both;
            switchNetworkState.Size = new System.Drawing.Size(175, 46);
            switchNetworkState.TabIndex = 0;
            switchNetworkState.TextContent = "联网查询";
            switchNetworkState.UseDefaultStyle = false;
            // 
            // panelDownBar
            // 
            panelDownBar.ActiveBackColor = System.Drawing.Color.Empty;
            panelDownBar.ActiveBorderColor = System.Drawing.Color.Empty;
            panelDownBar.ActiveForeColor = System.Drawing.Color.Empty;
            panelDownBar.AutoGTextPoint = true;
            panelDownBar.AutoLayout = true;
            panelDownBar.AutoLayoutSpace = 20;
            panelDownBar.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            panelDownBar.BorderColor = System.Drawing.Color.Empty;
            panelDownBar.BorderWidth = 0;
            panelDownBar.Controls.Add(pageButton);
            panelDownBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelDownBar.GTextPoint = new System.Drawing.Point(37, 11);
            panelDownBar.Icon = null;
            panelDownBar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DefaultDraw;
            panelDownBar.IconPoint = new System.Drawing.Point(0, 0);
            panelDownBar.Location = new System.Drawing.Point(0, 616);
            panelDownBar.MouseEnterBackColorChange = false;
            panelDownBar.MouseEnterCursorChnange = false;
            panelDownBar.Name = "panelDownBar";
            panelDownBar.Radius = 14;
            panelDownBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Both;
            panelDownBar.Size = new System.Drawing.Size(936, 80);
            panelDownBar.TabIndex = 3;
            panelDownBar.TextContent = "";
            panelDownBar.UseDefaultStyle = false;
            // 
            // pageButton
            // 
            pageButton.ActiveBackColor = System.Drawing.Color.Empty;
            pageButton.ActiveBorderColor = System.Drawing.Color.Empty;
            pageButton.ActiveForeColor = System.Drawing.Color.Empty;
            pageButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pageButton.AutoGTextPoint = true;
            pageButton.AutoLayout = true;
            pageButton.AutoLayoutSpace = 20;
            pageButton.BackColor = System.Drawing.Color.Empty;
            pageButton.BorderColor = System.Drawing.Color.Empty;
            pageButton.BorderWidth = 0;
            pageButton.GTextPoint = new System.Drawing.Point(37, 11);
            pageButton.Icon = null;
            pageButton.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DefaultDraw;
            pageButton.IconPoint = new System.Drawing.Point(0, 0);
            pageButton.Location = new System.Drawing.Point(221, 18);
            pageButton.MouseEnterBackColorChange = false;
            pageButton.MouseEnterCursorChnange = true;
            pageButton.Name = "pageButton";
            pageButton.Radius = 14;
            pageButton.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Both;
            pageButton.Size = new System.Drawing.Size(495, 45);
            pageButton.TabIndex = 0;
            pageButton.TextContent = "";
            pageButton.UseDefaultStyle = false;
            // 
            // panelContent
            // 
            panelContent.ActiveBackColor = System.Drawing.Color.Empty;
            panelContent.ActiveBorderColor = System.Drawing.Color.Empty;
            panelContent.ActiveForeColor = System.Drawing.Color.Empty;
            panelContent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelContent.AutoGTextPoint = true;
            panelContent.AutoLayout = true;
            panelContent.AutoLayoutSpace = 20;
            panelContent.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            panelContent.BorderColor = System.Drawing.Color.Empty;
            panelContent.BorderWidth = 0;
            panelContent.Controls.Add(dataGridTotal);
            panelContent.Controls.Add(dataGrid);
            panelContent.GTextPoint = new System.Drawing.Point(37, 11);
            panelContent.Icon = null;
            panelContent.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DefaultDraw;
            panelContent.IconPoint = new System.Drawing.Point(0, 0);
            panelContent.Location = new System.Drawing.Point(0, 88);
            panelContent.MouseEnterBackColorChange = false;
            panelContent.MouseEnterCursorChnange = false;
            panelContent.Name = "panelContent";
            panelContent.Radius = 14;
            panelContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Both;
            panelContent.Size = new System.Drawing.Size(936, 520);
            panelContent.TabIndex = 4;
            panelContent.TextContent = "";
            panelContent.UseDefaultStyle = false;
            // 
            // dataGridTotal
            // 
            dataGridTotal.AllowUserToAddRows = false;
            dataGridTotal.AllowUserToDeleteRows = false;
            dataGridTotal.AllowUserToResizeColumns = false;
            dataGridTotal.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridTotal.AutoRowHeight = true;
            dataGridTotal.BackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridTotal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridTotal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridTotal.ColumnHeadersHeight = 45;
            dataGridTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridTotal.ColumnHeadersVisible = false;
            dataGridTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn1, billListRowNo1, billListBillNumber1, billListBillType1, billListMealCardNumber1, billListOriginalTotal1, billListFinalTotal1, billListCreatorUserName1, billListCreationTime1, billListTradeNo1, billListRemark1 });
            dataGridTotal.CurrentPage = 1;
            dataGridTotal.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridTotal.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            dataGridTotal.EnableHeadersVisualStyles = false;
            dataGridTotal.GridColor = System.Drawing.Color.White;
            dataGridTotal.IsValid = true;
            dataGridTotal.Location = new System.Drawing.Point(0, 475);
            dataGridTotal.MultiSelect = false;
            dataGridTotal.Name = "dataGridTotal";
            dataGridTotal.PageCount = 0;
            dataGridTotal.PageDownAction = null;
            dataGridTotal.PageTotal = 0;
            dataGridTotal.PageUpAction = null;
            dataGridTotal.Radius = 14;
            dataGridTotal.ReadOnly = true;
            dataGridTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Top;
            dataGridTotal.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridTotal.RowHeadersVisible = false;
            dataGridTotal.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            dataGridTotal.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridTotal.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridTotal.RowTemplate.Height = 45;
            dataGridTotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridTotal.Size = new System.Drawing.Size(936, 45);
            dataGridTotal.StandardTab = true;
            dataGridTotal.TabIndex = 2;
            dataGridTotal.TabStop = false;
            // 
            // dataGrid
            // 
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGrid.AutoRowHeight = true;
            dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dataGrid.ColumnHeadersHeight = 45;
            dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { spac, billListRowNo, billListBillNumber, billListBillType, billListMealCardNumber, billListOriginalTotal, billListFinalTotal, billListCreatorUserName, billListCreationTime, billListTradeNo, billListRemark });
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGrid.DefaultCellStyle = dataGridViewCellStyle6;
            dataGrid.EnableHeadersVisualStyles = false;
            dataGrid.GridColor = System.Drawing.Color.White;
            dataGrid.IsValid = true;
            dataGrid.Location = new System.Drawing.Point(0, 0);
            dataGrid.MultiSelect = false;
            dataGrid.Name = "dataGrid";
            dataGrid.PageCount = 10;
            dataGrid.PageDownAction = null;
            dataGrid.PageTotal = 0;
            dataGrid.PageUpAction = null;
            dataGrid.Radius = 14;
            dataGrid.ReadOnly = true;
            dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
            dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle7;
            dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGrid.RowTemplate.Height = 40;
            dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGrid.Size = new System.Drawing.Size(936, 475);
            dataGrid.StandardTab = true;
            dataGrid.TabIndex = 0;
            // 
            // spac
            // 
            spac.HeaderText = "";
            spac.Name = "spac";
            spac.ReadOnly = true;
            spac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            spac.Width = 10;
            // 
            // billListRowNo
            // 
            billListRowNo.HeaderText = "序号";
            billListRowNo.Name = "billListRowNo";
            billListRowNo.ReadOnly = true;
            billListRowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListRowNo.Width = 55;
            // 
            // billListBillNumber
            // 
            billListBillNumber.HeaderText = "订单编号";
            billListBillNumber.Name = "billListBillNumber";
            billListBillNumber.ReadOnly = true;
            billListBillNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListBillNumber.Width = 220;
            // 
            // billListBillType
            // 
            billListBillType.HeaderText = "单据类型";
            billListBillType.Name = "billListBillType";
            billListBillType.ReadOnly = true;
            billListBillType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // billListMealCardNumber
            // 
            billListMealCardNumber.HeaderText = "取餐号";
            billListMealCardNumber.Name = "billListMealCardNumber";
            billListMealCardNumber.ReadOnly = true;
            billListMealCardNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListMealCardNumber.Width = 75;
            // 
            // billListOriginalTotal
            // 
            billListOriginalTotal.HeaderText = "销售金额";
            billListOriginalTotal.Name = "billListOriginalTotal";
            billListOriginalTotal.ReadOnly = true;
            billListOriginalTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListOriginalTotal.Width = 90;
            // 
            // billListFinalTotal
            // 
            billListFinalTotal.HeaderText = "实收金额";
            billListFinalTotal.Name = "billListFinalTotal";
            billListFinalTotal.ReadOnly = true;
            billListFinalTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListFinalTotal.Width = 90;
            // 
            // billListCreatorUserName
            // 
            billListCreatorUserName.HeaderText = "收银员";
            billListCreatorUserName.Name = "billListCreatorUserName";
            billListCreatorUserName.ReadOnly = true;
            billListCreatorUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListCreatorUserName.Width = 65;
            // 
            // billListCreationTime
            // 
            billListCreationTime.HeaderText = "制单时间";
            billListCreationTime.Name = "billListCreationTime";
            billListCreationTime.ReadOnly = true;
            billListCreationTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListCreationTime.Width = 165;
            // 
            // billListTradeNo
            // 
            billListTradeNo.HeaderText = "第三方支付编号";
            billListTradeNo.Name = "billListTradeNo";
            billListTradeNo.ReadOnly = true;
            billListTradeNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListTradeNo.Width = 300;
            // 
            // billListRemark
            // 
            billListRemark.HeaderText = "备注";
            billListRemark.Name = "billListRemark";
            billListRemark.ReadOnly = true;
            billListRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.FillWeight = 53.76124F;
            dataGridViewTextBoxColumn1.HeaderText = "";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn1.Width = 48;
            // 
            // billListRowNo1
            // 
            billListRowNo1.FillWeight = 292.6477F;
            billListRowNo1.HeaderText = "序号";
            billListRowNo1.Name = "billListRowNo";
            billListRowNo1.ReadOnly = true;
            billListRowNo1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListRowNo1.Width = 258;
            // 
            // billListBillNumber1
            // 
            billListBillNumber1.FillWeight = 89.08594F;
            billListBillNumber1.HeaderText = "订单编号";
            billListBillNumber1.Name = "billListBillNumber";
            billListBillNumber1.ReadOnly = true;
            billListBillNumber1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListBillNumber1.Width = 79;
            // 
            // billListBillType1
            // 
            billListBillType1.FillWeight = 89.08594F;
            billListBillType1.HeaderText = "单据类型";
            billListBillType1.Name = "billListBillType";
            billListBillType1.ReadOnly = true;
            billListBillType1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListBillType1.Width = 79;
            // 
            // billListMealCardNumber1
            // 
            billListMealCardNumber1.FillWeight = 89.08594F;
            billListMealCardNumber1.HeaderText = "取餐号";
            billListMealCardNumber1.Name = "billListMealCardNumber";
            billListMealCardNumber1.ReadOnly = true;
            billListMealCardNumber1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListMealCardNumber1.Width = 78;
            // 
            // billListOriginalTotal1
            // 
            billListOriginalTotal1.FillWeight = 89.08594F;
            billListOriginalTotal1.HeaderText = "销售金额";
            billListOriginalTotal1.Name = "billListOriginalTotal";
            billListOriginalTotal1.ReadOnly = true;
            billListOriginalTotal1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListOriginalTotal1.Width = 79;
            // 
            // billListFinalTotal1
            // 
            billListFinalTotal1.FillWeight = 89.08594F;
            billListFinalTotal1.HeaderText = "实收金额";
            billListFinalTotal1.Name = "billListFinalTotal";
            billListFinalTotal1.ReadOnly = true;
            billListFinalTotal1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListFinalTotal1.Width = 79;
            // 
            // billListCreatorUserName1
            // 
            billListCreatorUserName1.FillWeight = 89.08594F;
            billListCreatorUserName1.HeaderText = "收银员";
            billListCreatorUserName1.Name = "billListCreatorUserName";
            billListCreatorUserName1.ReadOnly = true;
            billListCreatorUserName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListCreatorUserName1.Width = 79;
            // 
            // billListCreationTime1
            // 
            billListCreationTime1.FillWeight = 89.08594F;
            billListCreationTime1.HeaderText = "制单时间";
            billListCreationTime1.Name = "billListCreationTime";
            billListCreationTime1.ReadOnly = true;
            billListCreationTime1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            billListCreationTime1.Width = 78;
            // 
            // billListTradeNo1
            // 
            billListTradeNo1.HeaderText = "第三方支付编号";
            billListTradeNo1.Name = "billListTradeNo";
            billListTradeNo1.ReadOnly = true;
            billListTradeNo1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // billListRemark1
            // 
            billListRemark1.FillWeight = 89.08594F;
            billListRemark1.HeaderText = "备注";
            billListRemark1.Name = "billListRemark";
            billListRemark1.ReadOnly = true;
            billListRemark1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BillPageUI
            // 
            Controls.Add(panelContent);
            Controls.Add(panelDownBar);
            Controls.Add(panelTopBar);
            Name = "BillPageUI";
            Size = new System.Drawing.Size(936, 696);
            panelTopBar.ResumeLayout(false);
            panelDownBar.ResumeLayout(false);
            panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGrid).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Controls.CommonTopPanel panelTopBar;
        private Controls.CommonDownPanel panelDownBar;
        private Controls.CommonContentPanel panelContent;
        private Controls.DataGridViewEx dataGrid;
        private Controls.SwitchButton switchNetworkState;
        private Controls.CommonPanel btnSearch;

        private Controls.InputOrderTextBox txtBillNumber;
        private Controls.StartEndDateControl startEndDate;
        private Controls.NumberPageButton pageButton;
        private Controls.DataGridViewTotalEx dataGridTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn spac;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListRowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListBillNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListBillType;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListMealCardNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListOriginalTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListFinalTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListCreatorUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListCreationTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListTradeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListRowNo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListBillNumber1;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListBillType1;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListMealCardNumber1;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListOriginalTotal1;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListFinalTotal1;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListCreatorUserName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListCreationTime1;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListTradeNo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn billListRemark1;
    }
}
