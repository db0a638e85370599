/*
 * Lists the sales quantity and amount of each product and spec in one shift as a paged grid, with
 * a totals bar under it, and sends the full list to printing. The constructor builds the controls
 * and defers loading to the Load event. On load the form queries IBillBLL for the row count and
 * the totals, then fills the page. PageContentForm_PageDataChanged fetches each page slice by
 * start index and count. Printing ignores paging and fetches every row again.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 交班商品统计：当前班次各商品规格的销售数量与金额，可打印
    /// </summary>
    public class ChangeShiftProductStatisticalForm : PageContentForm
    {
        private DataGridViewEx dataGrid;
        private CommonPanel lblSum;

        /// <summary>
        /// 统计的班次（默认当前班次）
        /// </summary>
        public string ShiftKey { get; set; } = CommonBasicData.ShiftData?.ShiftKey;

        public ChangeShiftProductStatisticalForm()
        {
            InitControl();
            // Queries run on Load rather than here, so a ShiftKey assigned after construction but
            // before showing is the one used.
            Load += ChangeShiftProductStatisticalForm_Load;
        }

        private void InitControl()
        {
            cirTop.TextContent = "交班商品统计";
            btnOk.TextContent = "打    印";
            dataGrid = new DataGridViewEx();
            ((System.ComponentModel.ISupportInitialize)dataGrid).BeginInit();
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.AllowUserToResizeRows = false;
            dataGrid.BorderStyle = BorderStyle.None;
            dataGrid.ColumnHeadersHeight = 45;
            dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGrid.Dock = DockStyle.Fill;
            dataGrid.MultiSelect = false;
            dataGrid.Name = "dataGrid";
            dataGrid.PageCount = 9;
            dataGrid.ReadOnly = true;
            dataGrid.RowHeadersVisible = false;
            dataGrid.RowTemplate.Height = 40;
            dataGrid.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F);
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Columns are filled by index in PageContentForm_PageDataChanged, so this order must
            // match the cell indexes 0 to 4 used there.
            foreach (var title in new[] { "商品编码", "商品名称", "规格", "数量", "金额" })
            {
                dataGrid.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = title, SortMode = DataGridViewColumnSortMode.NotSortable });
            }
            lblSum = new CommonPanel();
            lblSum.Dock = DockStyle.Bottom;
            lblSum.Height = 40;
            lblSum.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            lblSum.GTextPoint = new Point(20, 8);
            lblSum.MouseEnterCursorChnange = false;
            lblSum.Name = "lblSum";
            // The fill grid is added before the bottom-docked panel, so WinForms docks the panel
            // first and the grid takes only the space left above it.
            cirContent.Controls.Add(dataGrid);
            cirContent.Controls.Add(lblSum);
            ((System.ComponentModel.ISupportInitialize)dataGrid).EndInit();
            // Exposes the grid to the base form through its DataGrid property.
            DataGrid = dataGrid;
            // Moves the page buttons to the left edge on the same row as the print button, with a
            // 10-pixel gap between them.
            btnPageUp.Location = new Point(20, btnOk.Location.Y);
            btnPageDown.Location = new Point(btnPageUp.Right + 10, btnOk.Location.Y);
        }

        private void ChangeShiftProductStatisticalForm_Load(object sender, EventArgs e)
        {
            dataGrid.CurrentPage = 1;
            // The total is set before SetGridDatas so the paging state knows how many rows exist.
            dataGrid.DataCountTotal = IocService.DBOperaion<IBillBLL, int>(DatabaseOperationEnum.GetChangeShiftProductStatisticalCount, ShiftKey);
            var sum = IocService.DBOperaion<IBillBLL, ChangeShiftProductStatisticalEntity>(DatabaseOperationEnum.GetChangeShiftProductStatisticalSum, ShiftKey);
            // A null sum shows as zeros. Quantity keeps three decimals and amount two, so a
            // quantity of 12.5 reads "12.500".
            lblSum.TextContent = $"合计    数量 {(sum?.Qty ?? 0):0.000}    金额 {(sum?.FinalTotal ?? 0):0.00}";
            SetGridDatas();
        }

        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // An empty slice means there is nothing to fetch for this page.
            if (e.Count <= 0)
            {
                return;
            }
            foreach (var item in IocService.DBOperaion<IBillBLL, List<ChangeShiftProductStatisticalEntity>>(DatabaseOperationEnum.GetChangeShiftProductStatisticals, ShiftKey, e.StartIndex, e.Count))
            {
                int index = dataGrid.Rows.Add();
                // The row keeps its source entity in Tag. The cells hold only formatted text.
                dataGrid.Rows[index].Tag = item;
                dataGrid[0, index].Value = item.ProductCode;
                dataGrid[1, index].Value = item.ProductName;
                dataGrid[2, index].Value = item.StandardName;
                dataGrid[3, index].Value = item.Qty.ToString("0.000");
                dataGrid[4, index].Value = item.FinalTotal.ToString("0.00");
            }
        }

        /// <summary>
        /// 打印：全部统计行交给报表打印设置窗体
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // This check uses the count read on Load, so no query runs when the shift had no
            // sales.
            if (dataGrid.DataCountTotal <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "没有可打印的商品统计");
                return;
            }
            // Fetches from index 0 with the whole count, so the report covers every row whatever
            // page is shown.
            var datas = IocService.DBOperaion<IBillBLL, List<ChangeShiftProductStatisticalEntity>>(DatabaseOperationEnum.GetChangeShiftProductStatisticals, ShiftKey, 0, dataGrid.DataCountTotal);
            var printForm = new PrintReportSetForm();
            printForm.SetData("ChangeShiftProductStatistical", datas);
            printForm.ShowDialog();
        }
    }
}
