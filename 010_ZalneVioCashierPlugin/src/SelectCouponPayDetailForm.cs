/*
 * Shows a set of coupon pay details in a grid and lets the cashier tick at most one, exposing the
 * choice through PayDetail. The caller must set CouponPayDetails and CouponDatas before the form
 * loads. On load, one row is filled per pay detail, with the entity stored in the row's Tag. Each
 * row click toggles that row's tick in column 1, clears the other ticks and updates PayDetail.
 */
namespace ZalneVio.CashierPlugin
{
    using ZalneVio.CommonEntitys;
    using ZalneVio.Controls;
    using ZalneVio.Entitys.ClientEntity;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SelectCouponPayDetailForm : ContentForm
    {
        private IContainer components;
        private DataGridViewEx dataGrid;
        private DataGridViewTextBoxColumn s;
        private DataGridViewCheckBoxColumn select;
        private DataGridViewTextBoxColumn cardCode;
        private DataGridViewTextBoxColumn cardName;
        private DataGridViewTextBoxColumn beginDate;
        private DataGridViewTextBoxColumn endDate;

        public SelectCouponPayDetailForm()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so the title offset set there is replaced by
            // Point.Empty.
            this.InitControl();
            this.InitEvent();
        }

        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header, which carries no entity.
            if (e.RowIndex != -1)
            {
                BillPayDetailEntity tag = this.dataGrid.Rows[e.RowIndex].Tag as BillPayDetailEntity;
                // An unset cell value converts to false.
                bool wasTicked = Convert.ToBoolean(this.dataGrid[1, e.RowIndex].Value);
                // Clicking an already ticked row unticks it and leaves PayDetail null, so nothing
                // is selected.
                this.PayDetail = null;
                if (!wasTicked)
                {
                    this.PayDetail = tag;
                }
                this.dataGrid[1, e.RowIndex].Value = !wasTicked;
                // Clears the tick on every row other than the current row, so at most one tick
                // remains.
                for (int i = 0; i < this.dataGrid.RowCount; i++)
                {
                    if (this.dataGrid.CurrentRow != this.dataGrid.Rows[i])
                    {
                        this.dataGrid[1, i].Value = false;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitControl()
        {
            base.cirTop.GTextPoint = Point.Empty;
        }

        private void InitEvent()
        {
            base.Load += new EventHandler(this.SelectCouponPayDetailForm_Load);
            this.dataGrid.CellClick += new DataGridViewCellEventHandler(this.DataGrid_CellClick);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cardCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            base.SuspendLayout();
            this.cirTop.GTextPoint = new System.Drawing.Point(0x8b, 0x12);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(0x1a9, 0x4b);
            this.cirTop.TextContent = "可用优惠券";
            this.cirDown.GTextPoint = new System.Drawing.Point(0xd6, 0x25);
            this.cirDown.Location = new System.Drawing.Point(4, 0x249);
            this.cirDown.Size = new System.Drawing.Size(0x1a9, 0x4b);
            this.topSplitControl.Location = new System.Drawing.Point(4, 0x4f);
            this.topSplitControl.Size = new System.Drawing.Size(0x1a9, 8);
            this.downSplitControl.Location = new System.Drawing.Point(4, 0x241);
            this.downSplitControl.Size = new System.Drawing.Size(0x1a9, 8);
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.GTextPoint = new System.Drawing.Point(0xd6, 0xf5);
            this.cirContent.Location = new System.Drawing.Point(4, 0x57);
            this.cirContent.Size = new System.Drawing.Size(0x1a9, 490);
            this.btnOk.Location = new System.Drawing.Point(0xbc, 15);
            this.btnCancel.Location = new System.Drawing.Point(8, 15);
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            style.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            style.ForeColor = Color.FromArgb(0, 0, 0);
            this.dataGrid.AlternatingRowsDefaultCellStyle = style;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.dataGrid.BorderStyle = BorderStyle.None;
            this.dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.FromArgb(240, 240, 240);
            style2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = Color.FromArgb(0, 0, 0);
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = style2;
            this.dataGrid.ColumnHeadersHeight = 0x23;
            this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new DataGridViewColumn[] { this.s, this.select, this.cardCode, this.cardName, this.beginDate, this.endDate });
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("微软雅黑", 13f, FontStyle.Bold);
            style3.ForeColor = Color.Black;
            style3.SelectionBackColor = Color.FromArgb(230, 0xe1, 0xe1);
            style3.SelectionForeColor = Color.Black;
            style3.WrapMode = DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = style3;
            this.dataGrid.Dock = DockStyle.Fill;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 15;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = RoundPathStyleEnum.Top;
            this.dataGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            style4.BackColor = Color.FromArgb(240, 0xf5, 0xfc);
            style4.ForeColor = Color.FromArgb(0, 0, 0);
            style4.SelectionBackColor = Color.FromArgb(230, 0xe1, 0xe1);
            style4.SelectionForeColor = Color.FromArgb(0, 0, 0);
            this.dataGrid.RowsDefaultCellStyle = style4;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 11f);
            this.dataGrid.RowTemplate.Height = 30;
            this.dataGrid.RowTemplate.ReadOnly = true;
            this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(0x1a9, 490);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 2;
            this.s.HeaderText = "";
            this.s.Name = "s";
            this.s.ReadOnly = true;
            this.s.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.s.Width = 10;
            this.select.HeaderText = "#";
            this.select.Name = "select";
            this.select.ReadOnly = true;
            this.select.Width = 0x19;
            this.cardCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cardCode.HeaderText = "名称";
            this.cardCode.Name = "cardCode";
            this.cardCode.ReadOnly = true;
            this.cardCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cardName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cardName.HeaderText = "类型";
            this.cardName.Name = "cardName";
            this.cardName.ReadOnly = true;
            this.cardName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.beginDate.HeaderText = "生效日期";
            this.beginDate.Name = "beginDate";
            this.beginDate.ReadOnly = true;
            this.endDate.HeaderText = "截止日期";
            this.endDate.Name = "endDate";
            this.endDate.ReadOnly = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(550, 760);
            base.Location = new System.Drawing.Point(0, 0);
            base.Name = "SelectCouponPayDetailForm";
            this.Text = "SelectCouponPayDetailForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            base.ResumeLayout(false);
        }

        private void SelectCouponPayDetailForm_Load(object sender, EventArgs e)
        {
            // Throws if CouponPayDetails was not set before the form loads.
            foreach (BillPayDetailEntity entity in this.CouponPayDetails)
            {
                int index = this.dataGrid.Rows.Add();
                this.dataGrid.Rows[index].Tag = entity;
                // Column 0 is a blank spacer, column 1 is the tick box, and columns 2 to 5 hold
                // the name, type, start date and end date.
                this.dataGrid[1, index].Value = false;
                this.dataGrid[2, index].Value = entity.CouponPayLog.CouponName;
                this.dataGrid[3, index].Value = entity.CouponPayLog.CouponTypeName;
                // Every listed coupon's CouponNo needs a match in CouponDatas; otherwise coupon
                // is null and the next line throws.
                CouponMasterEntity coupon = this.CouponDatas.Find(f => f.CouponNo == entity.CouponPayLog.CouponNo);
                this.dataGrid[4, index].Value = coupon.BeginDate.ToString("yyyy-MM-dd");
                this.dataGrid[5, index].Value = coupon.EndDate.ToString("yyyy-MM-dd");
            }
            this.dataGrid.Focus();
        }

        /// <summary>
        /// Supplies the start and end dates for each listed coupon, matched by CouponNo.
        /// </summary>
        public List<CouponMasterEntity> CouponDatas { get; set; }

        public List<BillPayDetailEntity> CouponPayDetails { get; set; }

        /// <summary>
        /// Holds the ticked row's entity, or null when no row is ticked.
        /// </summary>
        public BillPayDetailEntity PayDetail { get; set; }
    }
}
