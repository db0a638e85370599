/*
 * A modal grid for picking one bill to refund when several match. The caller fills Bills before
 * showing the form, and Load adds one row per bill with the entity kept in the row's Tag. OK, or a
 * double-click on a row, copies the current row's bill into SelectBill and closes with OK.
 */
namespace ZalneVio.CashierPlugin
{
    using ZalneVio.CommonEntitys;
    using ZalneVio.Controls;
    using ZalneVio.Entitys.ClientEntity;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 退货选单：按单号查到多张账单时选择要退货的账单
    /// </summary>
    public class RefundSelectBillForm : ContentForm
    {
        private System.ComponentModel.IContainer components;
        private DataGridViewEx dataGrid;

        public RefundSelectBillForm()
        {
            this.InitializeComponent();
            base.Load += new EventHandler(this.RefundSelectBillForm_Load);
            this.dataGrid.CellDoubleClick += (sender, e) =>
            {
                // Double-clicking the header gives RowIndex -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    this.BtnOk_Click(sender, e);
                }
            };
        }

        /// <summary>
        /// 查询到的账单
        /// </summary>
        public List<BillMasterEntity> Bills { get; set; } = new List<BillMasterEntity>();

        /// <summary>
        /// 选中的账单
        /// </summary>
        public BillMasterEntity SelectBill { get; private set; }

        private void RefundSelectBillForm_Load(object sender, EventArgs e)
        {
            base.cirTop.GTextPoint = Point.Empty;
            // Bills must be set before the form loads. With an empty list the grid stays empty and
            // OK only shows the tip.
            foreach (BillMasterEntity bill in this.Bills)
            {
                // The row shows bill number, time, final total to two decimals and member name.
                // The Tag keeps the entity itself, so the selection never depends on the displayed
                // text.
                int index = this.dataGrid.Rows.Add(bill.BillNumber, bill.CreationTime.ToString("yyyy-MM-dd HH:mm:ss"), bill.FinalTotal.ToString("0.00"), bill.MemberPersonName);
                this.dataGrid.Rows[index].Tag = bill;
            }
            // Focus goes to the grid so the keyboard can move the selection right away.
            this.dataGrid.Focus();
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (this.dataGrid.CurrentRow == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要退货的账单");
                return;
            }
            // The current row's Tag becomes SelectBill. Every row is added with a bill in its Tag,
            // so this is the chosen bill.
            this.SelectBill = this.dataGrid.CurrentRow.Tag as BillMasterEntity;
            DialogResultOKClose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            base.SuspendLayout();
            this.cirTop.TextContent = "选择退货账单";
            this.cirContent.Controls.Add(this.dataGrid);
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            this.dataGrid.BackgroundColor = Color.White;
            this.dataGrid.BorderStyle = BorderStyle.None;
            this.dataGrid.ColumnCount = 4;
            this.dataGrid.Columns[0].HeaderText = "单号";
            this.dataGrid.Columns[1].HeaderText = "时间";
            this.dataGrid.Columns[2].HeaderText = "实收金额";
            this.dataGrid.Columns[3].HeaderText = "会员";
            this.dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGrid.Dock = DockStyle.Fill;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = RoundPathStyleEnum.Top;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.Height = 30;
            this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "RefundSelectBillForm";
            this.Text = "RefundSelectBillForm";
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
