using ZalneVio.Controls;

namespace ZalneVio.CashierPlugin
{
    partial class CouponForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CouponForm));
            this.btnMemberCoupon = new ZalneVio.Controls.CommonPanel();
            this.cirCouponData = new ZalneVio.Controls.CommonContentPanel();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.lblDate = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblCode = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblType = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.couponType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.couponCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.couponName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.overdueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opt = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.cirCouponData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(206, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(558, 75);
            this.cirTop.TextContent = "优惠券验券";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnMemberCoupon);
            this.cirDown.GTextPoint = new System.Drawing.Point(279, 37);
            this.cirDown.Location = new System.Drawing.Point(0, 470);
            this.cirDown.Size = new System.Drawing.Size(558, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnMemberCoupon, 0);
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
            this.cirContent.Controls.Add(this.cirCouponData);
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
            // btnMemberCoupon
            // 
            this.btnMemberCoupon.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnMemberCoupon.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnMemberCoupon.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnMemberCoupon.AutoGTextPoint = true;
            this.btnMemberCoupon.AutoLayout = true;
            this.btnMemberCoupon.AutoLayoutSpace = 20;
            this.btnMemberCoupon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
            this.btnMemberCoupon.BorderColor = System.Drawing.Color.Empty;
            this.btnMemberCoupon.BorderWidth = 0;
            this.btnMemberCoupon.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnMemberCoupon.ForeColor = System.Drawing.Color.White;
            this.btnMemberCoupon.GTextPoint = new System.Drawing.Point(17, 10);
            this.btnMemberCoupon.Icon = null;
            this.btnMemberCoupon.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.btnMemberCoupon.IconPoint = new System.Drawing.Point(0, 0);
            this.btnMemberCoupon.Location = new System.Drawing.Point(194, 18);
            this.btnMemberCoupon.MouseEnterBackColorChange = false;
            this.btnMemberCoupon.MouseEnterCursorChnange = true;
            this.btnMemberCoupon.Name = "btnMemberCoupon";
            this.btnMemberCoupon.OtherText = null;
            this.btnMemberCoupon.OtherTextColor = System.Drawing.Color.Empty;
            this.btnMemberCoupon.Radius = 14;
            this.btnMemberCoupon.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.btnMemberCoupon.Size = new System.Drawing.Size(160, 45);
            this.btnMemberCoupon.TabIndex = 4;
            this.btnMemberCoupon.TextContent = "会员优惠券(F2)";
            this.btnMemberCoupon.UseDefaultStyle = false;
            this.btnMemberCoupon.Visible = false;
            // 
            // cirCouponData
            // 
            this.cirCouponData.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirCouponData.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirCouponData.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirCouponData.AutoGTextPoint = true;
            this.cirCouponData.AutoLayout = true;
            this.cirCouponData.AutoLayoutSpace = 20;
            this.cirCouponData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cirCouponData.BorderColor = System.Drawing.Color.Empty;
            this.cirCouponData.BorderWidth = 2;
            this.cirCouponData.Controls.Add(this.dataGrid);
            this.cirCouponData.Controls.Add(this.lblDate);
            this.cirCouponData.Controls.Add(this.lblCode);
            this.cirCouponData.Controls.Add(this.lblName);
            this.cirCouponData.Controls.Add(this.lblType);
            this.cirCouponData.GTextPoint = new System.Drawing.Point(14, 5);
            this.cirCouponData.Icon = null;
            this.cirCouponData.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.cirCouponData.IconPoint = new System.Drawing.Point(0, 0);
            this.cirCouponData.Location = new System.Drawing.Point(19, 84);
            this.cirCouponData.MouseEnterBackColorChange = false;
            this.cirCouponData.MouseEnterCursorChnange = false;
            this.cirCouponData.Name = "cirCouponData";
            this.cirCouponData.OtherText = null;
            this.cirCouponData.OtherTextColor = System.Drawing.Color.Empty;
            this.cirCouponData.Radius = 14;
            this.cirCouponData.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.cirCouponData.Size = new System.Drawing.Size(520, 282);
            this.cirCouponData.TabIndex = 4;
            this.cirCouponData.TextContent = "";
            this.cirCouponData.UseDefaultStyle = false;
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
            this.couponType,
            this.couponCode,
            this.couponName,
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
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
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
            this.dataGrid.TabIndex = 3;
            this.dataGrid.Visible = false;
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
            this.lblDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.lblDate.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDate.Location = new System.Drawing.Point(35, 142);
            this.lblDate.MouseEnterBackColorChange = false;
            this.lblDate.MouseEnterCursorChnange = false;
            this.lblDate.Name = "lblDate";
            this.lblDate.OtherText = null;
            this.lblDate.OtherTextColor = System.Drawing.Color.Empty;
            this.lblDate.Radius = 14;
            this.lblDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblDate.ShowTextBox = false;
            this.lblDate.Size = new System.Drawing.Size(445, 22);
            this.lblDate.Space = 5;
            this.lblDate.TabIndex = 1;
            this.lblDate.TextContent = "-";
            this.lblDate.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblDate.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDate.TitleText = "失效日期";
            this.lblDate.UseDefaultStyle = false;
            // 
            // lblCode
            // 
            this.lblCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCode.AutoGTextPoint = true;
            this.lblCode.AutoLayout = true;
            this.lblCode.AutoLayoutSpace = 20;
            this.lblCode.BackColor = System.Drawing.Color.Empty;
            this.lblCode.BorderColor = System.Drawing.Color.Empty;
            this.lblCode.BorderWidth = 0;
            this.lblCode.DefaultTextContent = "";
            this.lblCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCode.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblCode.Icon = null;
            this.lblCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.lblCode.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCode.Location = new System.Drawing.Point(35, 103);
            this.lblCode.MouseEnterBackColorChange = false;
            this.lblCode.MouseEnterCursorChnange = false;
            this.lblCode.Name = "lblCode";
            this.lblCode.OtherText = null;
            this.lblCode.OtherTextColor = System.Drawing.Color.Empty;
            this.lblCode.Radius = 14;
            this.lblCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblCode.ShowTextBox = false;
            this.lblCode.Size = new System.Drawing.Size(445, 22);
            this.lblCode.Space = 5;
            this.lblCode.TabIndex = 1;
            this.lblCode.TextContent = "-";
            this.lblCode.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblCode.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCode.TitleText = "优惠券券码";
            this.lblCode.UseDefaultStyle = false;
            // 
            // lblName
            // 
            this.lblName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblName.AutoGTextPoint = true;
            this.lblName.AutoLayout = true;
            this.lblName.AutoLayoutSpace = 20;
            this.lblName.BackColor = System.Drawing.Color.Empty;
            this.lblName.BorderColor = System.Drawing.Color.Empty;
            this.lblName.BorderWidth = 0;
            this.lblName.DefaultTextContent = "";
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblName.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblName.Icon = null;
            this.lblName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.lblName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblName.Location = new System.Drawing.Point(35, 67);
            this.lblName.MouseEnterBackColorChange = false;
            this.lblName.MouseEnterCursorChnange = false;
            this.lblName.Name = "lblName";
            this.lblName.OtherText = null;
            this.lblName.OtherTextColor = System.Drawing.Color.Empty;
            this.lblName.Radius = 14;
            this.lblName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblName.ShowTextBox = false;
            this.lblName.Size = new System.Drawing.Size(445, 22);
            this.lblName.Space = 5;
            this.lblName.TabIndex = 1;
            this.lblName.TextContent = "-";
            this.lblName.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblName.TitleText = "优惠券名称";
            this.lblName.UseDefaultStyle = false;
            // 
            // lblType
            // 
            this.lblType.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblType.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblType.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblType.AutoGTextPoint = true;
            this.lblType.AutoLayout = true;
            this.lblType.AutoLayoutSpace = 20;
            this.lblType.BackColor = System.Drawing.Color.Empty;
            this.lblType.BorderColor = System.Drawing.Color.Empty;
            this.lblType.BorderWidth = 0;
            this.lblType.DefaultTextContent = "";
            this.lblType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblType.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblType.Icon = null;
            this.lblType.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.lblType.IconPoint = new System.Drawing.Point(0, 0);
            this.lblType.Location = new System.Drawing.Point(35, 30);
            this.lblType.MouseEnterBackColorChange = false;
            this.lblType.MouseEnterCursorChnange = false;
            this.lblType.Name = "lblType";
            this.lblType.OtherText = null;
            this.lblType.OtherTextColor = System.Drawing.Color.Empty;
            this.lblType.Radius = 14;
            this.lblType.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.lblType.ShowTextBox = false;
            this.lblType.Size = new System.Drawing.Size(445, 22);
            this.lblType.Space = 5;
            this.lblType.TabIndex = 0;
            this.lblType.TextContent = "-";
            this.lblType.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblType.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblType.TitleText = "优惠券类型";
            this.lblType.UseDefaultStyle = false;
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
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.txtSearch.IconPoint = new System.Drawing.Point(9, 9);
            this.txtSearch.Location = new System.Drawing.Point(10, 24);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.OtherText = null;
            this.txtSearch.OtherTextColor = System.Drawing.Color.Empty;
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.txtSearch.Size = new System.Drawing.Size(538, 40);
            this.txtSearch.TabIndex = 5;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // couponType
            // 
            this.couponType.HeaderText = "券类型";
            this.couponType.Name = "couponType";
            this.couponType.ReadOnly = true;
            this.couponType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.couponType.Width = 65;
            // 
            // couponCode
            // 
            this.couponCode.HeaderText = "券码";
            this.couponCode.Name = "couponCode";
            this.couponCode.ReadOnly = true;
            this.couponCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.couponCode.Width = 185;
            // 
            // couponName
            // 
            this.couponName.HeaderText = "券名称";
            this.couponName.Name = "couponName";
            this.couponName.ReadOnly = true;
            this.couponName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.couponCode.Width = 185;
            // 
            // overdueDate
            // 
            this.overdueDate.HeaderText = "失效日期";
            this.overdueDate.Name = "overdueDate";
            this.overdueDate.ReadOnly = true;
            this.overdueDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.overdueDate.Width = 100;
            // 
            // opt
            // 
            this.opt.HeaderText = "操作";
            this.opt.Name = "opt";
            this.opt.ReadOnly = true;
            this.opt.Text = "核销";
            this.opt.Width = 50;
            // 
            // CouponForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 545);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CouponForm";
            this.Text = "CouponForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirCouponData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private CommonPanel btnMemberCoupon;
        private CommonContentPanel cirCouponData;
        private DataGridViewEx dataGrid;
        private ShowOrdinaryTextLabel lblDate;
        private ShowOrdinaryTextLabel lblCode;
        private ShowOrdinaryTextLabel lblName;
        private ShowOrdinaryTextLabel lblType;
        private InputSearchEnterTextBox txtSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn couponType;
        private System.Windows.Forms.DataGridViewTextBoxColumn couponCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn couponName;
        private System.Windows.Forms.DataGridViewTextBoxColumn overdueDate;
        private System.Windows.Forms.DataGridViewLinkColumn opt;
    }
}
