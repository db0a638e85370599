namespace ZalneVio.CashierPlugin
{
    partial class RefundOrderBillForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 显示订单编号的控件。
        /// </summary>
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblBillNumber;

        /// <summary>
        /// 显示退款总额的控件。
        /// </summary>
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblTotal;

        /// <summary>
        /// 显示消费明细的数据网格。
        /// </summary>
        private Controls.DataGridViewEx dataGrid;

        /// <summary>
        /// 提示工具控件。
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn payName;
        private System.Windows.Forms.DataGridViewTextBoxColumn payAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn successState;
        private ZalneVio.Controls.ShowOrdinaryTextLabel showOrdinaryTextLabel1;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefundOrderBillForm));
            this.lblBillNumber = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblTotal = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.dataGrid = new Controls.DataGridViewEx();
            this.payName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.successState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.showOrdinaryTextLabel1 = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            cirDown.SuspendLayout();
            cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(246, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(610, 75);
            this.cirTop.TextContent = "整单退款";
            // 
            // cirDown
            // 
            this.cirDown.GTextPoint = new System.Drawing.Point(305, 37);
            this.cirDown.Location = new System.Drawing.Point(0, 373);
            this.cirDown.Size = new System.Drawing.Size(610, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(610, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 365);
            this.downSplitControl.Size = new System.Drawing.Size(610, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.lblBillNumber);
            this.cirContent.Controls.Add(this.lblTotal);
            this.cirContent.Controls.Add(this.showOrdinaryTextLabel1);
            this.cirContent.GTextPoint = new System.Drawing.Point(305, 141);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(610, 282);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(124, 137, 159);
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // lblBillNumber
            // 
            this.lblBillNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblBillNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblBillNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblBillNumber.AutoGTextPoint = true;
            this.lblBillNumber.AutoLayout = true;
            this.lblBillNumber.AutoLayoutSpace = 20;
            this.lblBillNumber.BackColor = System.Drawing.Color.Empty;
            this.lblBillNumber.BorderColor = System.Drawing.Color.Empty;
            this.lblBillNumber.BorderWidth = 0;
            this.lblBillNumber.DefaultTextContent = "";
            this.lblBillNumber.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblBillNumber.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblBillNumber.GTextPoint = new System.Drawing.Point(100, 6);
            this.lblBillNumber.Icon = null;
            this.lblBillNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.lblBillNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.lblBillNumber.Location = new System.Drawing.Point(85, 16);
            this.lblBillNumber.MouseEnterBackColorChange = false;
            this.lblBillNumber.MouseEnterCursorChnange = false;
            this.lblBillNumber.Name = "lblBillNumber";
            this.lblBillNumber.Radius = 14;
            this.lblBillNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblBillNumber.Size = new System.Drawing.Size(493, 35);
            this.lblBillNumber.Space = 10;
            this.lblBillNumber.TabIndex = 17;
            this.lblBillNumber.TextContent = "123456789";
            this.lblBillNumber.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblBillNumber.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblBillNumber.TitleText = "订单编号";
            // 
            // lblTotal
            // 
            this.lblTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblTotal.AutoGTextPoint = true;
            this.lblTotal.AutoLayout = true;
            this.lblTotal.AutoLayoutSpace = 20;
            this.lblTotal.BackColor = System.Drawing.Color.Empty;
            this.lblTotal.BorderColor = System.Drawing.Color.Empty;
            this.lblTotal.BorderWidth = 0;
            this.lblTotal.DefaultTextContent = "";
            this.lblTotal.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblTotal.GTextPoint = new System.Drawing.Point(100, 6);
            this.lblTotal.Icon = null;
            this.lblTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.lblTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.lblTotal.Location = new System.Drawing.Point(85, 57);
            this.lblTotal.MouseEnterBackColorChange = false;
            this.lblTotal.MouseEnterCursorChnange = false;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Radius = 14;
            this.lblTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblTotal.Size = new System.Drawing.Size(493, 35);
            this.lblTotal.Space = 10;
            this.lblTotal.TabIndex = 18;
            this.lblTotal.TextContent = "123456789";
            this.lblTotal.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblTotal.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblTotal.TitleText = "退款总额";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.ColumnHeadersVisible = false;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.payName,
            this.payAmount,
            this.successState});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(185, 103);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 3;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Top;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGrid.RowTemplate.Height = 35;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(393, 150);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 20;
            // 
            // payName
            // 
            this.payName.HeaderText = "付款方式";
            this.payName.Name = "payName";
            this.payName.ReadOnly = true;
            this.payName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // payAmount
            // 
            this.payAmount.HeaderText = "付款金额";
            this.payAmount.Name = "payAmount";
            this.payAmount.ReadOnly = true;
            this.payAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.payAmount.Width = 85;
            // 
            // successState
            // 
            this.successState.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.successState.HeaderText = "是否退款成功";
            this.successState.Name = "successState";
            this.successState.ReadOnly = true;
            this.successState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // showOrdinaryTextLabel1
            // 
            this.showOrdinaryTextLabel1.ActiveBackColor = System.Drawing.Color.Empty;
            this.showOrdinaryTextLabel1.ActiveBorderColor = System.Drawing.Color.Empty;
            this.showOrdinaryTextLabel1.ActiveForeColor = System.Drawing.Color.Empty;
            this.showOrdinaryTextLabel1.AutoGTextPoint = true;
            this.showOrdinaryTextLabel1.AutoLayout = true;
            this.showOrdinaryTextLabel1.AutoLayoutSpace = 20;
            this.showOrdinaryTextLabel1.BackColor = System.Drawing.Color.Empty;
            this.showOrdinaryTextLabel1.BorderColor = System.Drawing.Color.Empty;
            this.showOrdinaryTextLabel1.BorderWidth = 0;
            this.showOrdinaryTextLabel1.DefaultTextContent = "";
            this.showOrdinaryTextLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.showOrdinaryTextLabel1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.showOrdinaryTextLabel1.GTextPoint = new System.Drawing.Point(100, 6);
            this.showOrdinaryTextLabel1.Icon = null;
            this.showOrdinaryTextLabel1.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.showOrdinaryTextLabel1.IconPoint = new System.Drawing.Point(0, 0);
            this.showOrdinaryTextLabel1.Location = new System.Drawing.Point(85, 98);
            this.showOrdinaryTextLabel1.MouseEnterBackColorChange = false;
            this.showOrdinaryTextLabel1.MouseEnterCursorChnange = false;
            this.showOrdinaryTextLabel1.Name = "showOrdinaryTextLabel1";
            this.showOrdinaryTextLabel1.Radius = 14;
            this.showOrdinaryTextLabel1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.showOrdinaryTextLabel1.Size = new System.Drawing.Size(493, 35);
            this.showOrdinaryTextLabel1.Space = 10;
            this.showOrdinaryTextLabel1.TabIndex = 21;
            this.showOrdinaryTextLabel1.TextContent = "123456789";
            this.showOrdinaryTextLabel1.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.showOrdinaryTextLabel1.TitleForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.showOrdinaryTextLabel1.TitleText = "消费明细";
            // 
            // RefundOrderBillForm
            // 
            this.ClientSize = new System.Drawing.Size(610, 448);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "RefundOrderBillForm";
            this.Text = "RefundOrderBillForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            cirDown.ResumeLayout(false);
            cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
