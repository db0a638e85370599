using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Controls;

namespace ZalneVio.MorePlugin
{
    partial class ConsumeCouponForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsumeCouponForm));
            this.btnCoupon = new ZalneVio.Controls.GSelectButton();
            this.btnMember = new ZalneVio.Controls.GSelectButton();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.cirCouponData = new ZalneVio.Controls.CommonContentPanel();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.occupancyCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.couponType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.couponName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.couponCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.overdueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opt = new System.Windows.Forms.DataGridViewLinkColumn();
            this.lblDate = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblCode = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblType = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.cirCouponData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "优惠券核销";
            this.cirTop.GTextPoint = new System.Drawing.Point(313, 18);
            this.cirTop.Size = new System.Drawing.Size(772, 75);
            this.cirTop.TextContent = "优惠券核销";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 484);
            this.cirDown.Size = new System.Drawing.Size(772, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(772, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 476);
            this.downSplitControl.Size = new System.Drawing.Size(772, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.cirCouponData);
            this.cirContent.Controls.Add(this.txtSearch);
            this.cirContent.Controls.Add(this.btnMember);
            this.cirContent.Controls.Add(this.btnCoupon);
            this.cirContent.Size = new System.Drawing.Size(772, 393);
            // 
            // btnOk
            // 
            this.btnOk.AllConetnt = "核销(Enter)";
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            this.btnOk.TextContent = "核销(Enter)";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // btnCoupon
            // 
            this.btnCoupon.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnCoupon.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnCoupon.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCoupon.AllConetnt = "券码验券";
            this.btnCoupon.AutoLayout = true;
            this.btnCoupon.AutoLayoutSpace = 20;
            this.btnCoupon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(152)))), ((int)(((byte)(200)))));
            this.btnCoupon.BorderColor = System.Drawing.Color.Empty;
            this.btnCoupon.BorderWidth = 0;
            this.btnCoupon.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCoupon.ForeColor = System.Drawing.Color.White;
            this.btnCoupon.GTextPoint = new System.Drawing.Point(78, 12);
            this.btnCoupon.Icon = null;
            this.btnCoupon.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.btnCoupon.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCoupon.IsSelected = true;
            this.btnCoupon.Location = new System.Drawing.Point(114, 25);
            this.btnCoupon.MouseEnterBackColorChange = true;
            this.btnCoupon.MouseEnterCursorChnange = true;
            this.btnCoupon.Name = "btnCoupon";
            this.btnCoupon.Radius = 14;
            this.btnCoupon.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllCorners;
            this.btnCoupon.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
            this.btnCoupon.SelectBorderColor = System.Drawing.Color.Empty;
            this.btnCoupon.SelectForeColor = System.Drawing.Color.White;
            this.btnCoupon.Size = new System.Drawing.Size(227, 47);
            this.btnCoupon.TabIndex = 0;
            this.btnCoupon.TextContent = "券码验券";
            // 
            // btnMember
            // 
            this.btnMember.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnMember.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnMember.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnMember.AllConetnt = "会员验券";
            this.btnMember.AutoLayout = true;
            this.btnMember.AutoLayoutSpace = 20;
            this.btnMember.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(152)))), ((int)(((byte)(200)))));
            this.btnMember.BorderColor = System.Drawing.Color.Empty;
            this.btnMember.BorderWidth = 0;
            this.btnMember.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnMember.ForeColor = System.Drawing.Color.White;
            this.btnMember.GTextPoint = new System.Drawing.Point(78, 12);
            this.btnMember.Icon = null;
            this.btnMember.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.btnMember.IconPoint = new System.Drawing.Point(0, 0);
            this.btnMember.IsSelected = false;
            this.btnMember.Location = new System.Drawing.Point(415, 25);
            this.btnMember.MouseEnterBackColorChange = true;
            this.btnMember.MouseEnterCursorChnange = true;
            this.btnMember.Name = "btnMember";
            this.btnMember.Radius = 14;
            this.btnMember.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllCorners;
            this.btnMember.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
            this.btnMember.SelectBorderColor = System.Drawing.Color.Empty;
            this.btnMember.SelectForeColor = System.Drawing.Color.White;
            this.btnMember.Size = new System.Drawing.Size(227, 47);
            this.btnMember.TabIndex = 1;
            this.btnMember.TextContent = "会员验券";
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearch.AllConetnt = null;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new System.Drawing.Point(251, 13);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.txtSearch.IconPoint = new System.Drawing.Point(9, 9);
            this.txtSearch.Location = new System.Drawing.Point(109, 91);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllCorners;
            this.txtSearch.Size = new System.Drawing.Size(538, 40);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            // 
            // cirCouponData
            // 
            this.cirCouponData.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirCouponData.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirCouponData.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirCouponData.AllConetnt = "";
            this.cirCouponData.AutoLayout = true;
            this.cirCouponData.AutoLayoutSpace = 20;
            this.cirCouponData.BackColor = System.Drawing.Color.White;
            this.cirCouponData.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cirCouponData.BorderWidth = 2;
            this.cirCouponData.Controls.Add(this.dataGrid);
            this.cirCouponData.Controls.Add(this.lblDate);
            this.cirCouponData.Controls.Add(this.lblCode);
            this.cirCouponData.Controls.Add(this.lblName);
            this.cirCouponData.Controls.Add(this.lblType);
            this.cirCouponData.GTextPoint = new System.Drawing.Point(14, 5);
            this.cirCouponData.Icon = null;
            this.cirCouponData.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.cirCouponData.IconPoint = new System.Drawing.Point(0, 0);
            this.cirCouponData.Location = new System.Drawing.Point(40, 153);
            this.cirCouponData.MouseEnterBackColorChange = false;
            this.cirCouponData.MouseEnterCursorChnange = false;
            this.cirCouponData.Name = "cirCouponData";
            this.cirCouponData.Radius = 14;
            this.cirCouponData.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllCorners;
            this.cirCouponData.Size = new System.Drawing.Size(685, 220);
            this.cirCouponData.TabIndex = 3;
            this.cirCouponData.TextContent = "";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.occupancyCol,
            this.couponType,
            this.couponName,
            this.couponCode,
            this.overdueDate,
            this.opt});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(2, 2);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 4;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllCorners;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(681, 216);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 2;
            this.dataGrid.Visible = false;
            // 
            // occupancyCol
            // 
            this.occupancyCol.HeaderText = "序号";
            this.occupancyCol.Name = "occupancyCol";
            this.occupancyCol.ReadOnly = true;
            this.occupancyCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.occupancyCol.Width = 40;
            // 
            // couponType
            // 
            this.couponType.HeaderText = "优惠券类型";
            this.couponType.Name = "couponType";
            this.couponType.ReadOnly = true;
            this.couponType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // couponName
            // 
            this.couponName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.couponName.HeaderText = "优惠券名称";
            this.couponName.Name = "couponName";
            this.couponName.ReadOnly = true;
            this.couponName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // couponCode
            // 
            this.couponCode.HeaderText = "优惠券编号";
            this.couponCode.Name = "couponCode";
            this.couponCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.couponCode.Width = 195;
            // 
            // overdueDate
            // 
            this.overdueDate.HeaderText = "失效日期";
            this.overdueDate.Name = "overdueDate";
            this.overdueDate.ReadOnly = true;
            this.overdueDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.overdueDate.Width = 125;
            // 
            // opt
            // 
            this.opt.HeaderText = "操作";
            this.opt.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(152)))), ((int)(((byte)(241)))));
            this.opt.Name = "opt";
            this.opt.ReadOnly = true;
            this.opt.Text = "核销";
            this.opt.Width = 84;
            // 
            // lblDate
            // 
            this.lblDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDate.AllConetnt = "-";
            this.lblDate.AutoLayout = true;
            this.lblDate.AutoLayoutSpace = 20;
            this.lblDate.BackColor = System.Drawing.Color.Empty;
            this.lblDate.BorderColor = System.Drawing.Color.Empty;
            this.lblDate.BorderWidth = 0;
            this.lblDate.DefaultTextContent = "";
            this.lblDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblDate.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblDate.Icon = null;
            this.lblDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblDate.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDate.Location = new System.Drawing.Point(35, 142);
            this.lblDate.MouseEnterBackColorChange = false;
            this.lblDate.MouseEnterCursorChnange = false;
            this.lblDate.Name = "lblDate";
            this.lblDate.Radius = 14;
            this.lblDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllCorners;
            this.lblDate.Size = new System.Drawing.Size(616, 22);
            this.lblDate.Space = 5;
            this.lblDate.TabIndex = 1;
            this.lblDate.TextContent = "-";
            this.lblDate.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblDate.TitleForeColor = System.Drawing.Color.Black;
            this.lblDate.TitleText = "失效日期";
            // 
            // lblCode
            // 
            this.lblCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCode.AllConetnt = "-";
            this.lblCode.AutoLayout = true;
            this.lblCode.AutoLayoutSpace = 20;
            this.lblCode.BackColor = System.Drawing.Color.Empty;
            this.lblCode.BorderColor = System.Drawing.Color.Empty;
            this.lblCode.BorderWidth = 0;
            this.lblCode.DefaultTextContent = "";
            this.lblCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCode.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblCode.Icon = null;
            this.lblCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblCode.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCode.Location = new System.Drawing.Point(35, 103);
            this.lblCode.MouseEnterBackColorChange = false;
            this.lblCode.MouseEnterCursorChnange = false;
            this.lblCode.Name = "lblCode";
            this.lblCode.Radius = 14;
            this.lblCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllCorners;
            this.lblCode.Size = new System.Drawing.Size(616, 22);
            this.lblCode.Space = 5;
            this.lblCode.TabIndex = 1;
            this.lblCode.TextContent = "-";
            this.lblCode.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblCode.TitleForeColor = System.Drawing.Color.Black;
            this.lblCode.TitleText = "优惠券券码";
            // 
            // lblName
            // 
            this.lblName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblName.AllConetnt = "-";
            this.lblName.AutoLayout = true;
            this.lblName.AutoLayoutSpace = 20;
            this.lblName.BackColor = System.Drawing.Color.Empty;
            this.lblName.BorderColor = System.Drawing.Color.Empty;
            this.lblName.BorderWidth = 0;
            this.lblName.DefaultTextContent = "";
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblName.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblName.Icon = null;
            this.lblName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblName.Location = new System.Drawing.Point(35, 67);
            this.lblName.MouseEnterBackColorChange = false;
            this.lblName.MouseEnterCursorChnange = false;
            this.lblName.Name = "lblName";
            this.lblName.Radius = 14;
            this.lblName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllCorners;
            this.lblName.Size = new System.Drawing.Size(616, 22);
            this.lblName.Space = 5;
            this.lblName.TabIndex = 1;
            this.lblName.TextContent = "-";
            this.lblName.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblName.TitleForeColor = System.Drawing.Color.Black;
            this.lblName.TitleText = "优惠券名称";
            // 
            // lblType
            // 
            this.lblType.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblType.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblType.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblType.AllConetnt = "-";
            this.lblType.AutoLayout = true;
            this.lblType.AutoLayoutSpace = 20;
            this.lblType.BackColor = System.Drawing.Color.Empty;
            this.lblType.BorderColor = System.Drawing.Color.Empty;
            this.lblType.BorderWidth = 0;
            this.lblType.DefaultTextContent = "";
            this.lblType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblType.GTextPoint = new System.Drawing.Point(95, 0);
            this.lblType.Icon = null;
            this.lblType.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.lblType.IconPoint = new System.Drawing.Point(0, 0);
            this.lblType.Location = new System.Drawing.Point(35, 30);
            this.lblType.MouseEnterBackColorChange = false;
            this.lblType.MouseEnterCursorChnange = false;
            this.lblType.Name = "lblType";
            this.lblType.Radius = 14;
            this.lblType.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllCorners;
            this.lblType.Size = new System.Drawing.Size(616, 22);
            this.lblType.Space = 5;
            this.lblType.TabIndex = 0;
            this.lblType.TextContent = "-";
            this.lblType.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblType.TitleForeColor = System.Drawing.Color.Black;
            this.lblType.TitleText = "优惠券类型";
            // 
            // ConsumeCouponForm
            // 
            this.ClientSize = new System.Drawing.Size(772, 559);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ConsumeCouponForm";
            this.Text = "ConsumeCouponForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirCouponData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.GSelectButton btnCoupon;
        private ZalneVio.Controls.GSelectButton btnMember;
        private ZalneVio.Controls.InputSearchEnterTextBox txtSearch;
        private CommonContentPanel cirCouponData;
        private ShowOrdinaryTextLabel lblType;
        private ShowOrdinaryTextLabel lblDate;
        private ShowOrdinaryTextLabel lblCode;
        private ShowOrdinaryTextLabel lblName;
        private DataGridViewEx dataGrid;
        private DataGridViewTextBoxColumn occupancyCol;
        private DataGridViewTextBoxColumn couponType;
        private DataGridViewTextBoxColumn couponName;
        private DataGridViewTextBoxColumn couponCode;
        private DataGridViewTextBoxColumn overdueDate;
        private DataGridViewLinkColumn opt;
    }
}
