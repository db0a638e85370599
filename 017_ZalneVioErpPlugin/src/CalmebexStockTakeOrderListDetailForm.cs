/*
 * Shows one stock-take bill as a read-only detail view. The constructor builds the designer layout
 * and hides btnOk. SetTheme recolors the three read-only text boxes from theme resources. The load
 * handler defines the grid columns, runs the base load, then reads BillDetail as a stock-take
 * response to fill one grid row per BillSerial entry and the header fields in the right panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 盘点账单列表对话详情窗口
    /// </summary>
    public partial class CalmebexStockTakeOrderListDetailForm : CalmebexGridModelDetailForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CalmebexStockTakeOrderListDetailForm()
        {
            InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }

        #region 界面初始化

        private void InitControl()
        {
            // With btnOk hidden, btnCancel is the only one of the two footer buttons left visible.
            this.btnOk.Visible = false;
        }
        private void InitEvent()
        {
        }
        #endregion

        /// <summary>
        /// 设置皮肤颜色
        /// </summary>
        protected override void SetTheme()
        {
            base.SetTheme();
            this.txtBillNumber.BackColor = base.Theme.GetResToColor("theme_common_content_bgcolor");
            this.txtBillNumber.ForeColor = base.Theme.GetResToColor("theme_common_content_text_font_color");
            // These copy the colors just assigned to txtBillNumber, so they must stay after those
            // two assignments to keep all three boxes matching.
            this.txtComment.BackColor = this.txtBillNumber.BackColor;
            this.txtComment.ForeColor = this.txtBillNumber.ForeColor;
            this.txtRemark.BackColor = this.txtBillNumber.BackColor;
            this.txtRemark.ForeColor = this.txtBillNumber.ForeColor;
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        protected override void CalmebexGridModelDetailForm_Load(object sender, EventArgs e)
        {
            #region 添加表格列
            // The first argument of each Add is the column name that the cell writes below use as
            // an indexer key, so renaming a column means changing every matching indexer.
            this.dataGrid.Columns.Add("rNo", "序号");
            this.dataGrid.Columns.Add("productName", "商品名称");
            this.dataGrid.Columns.Add("standardName", "单位");
            this.dataGrid.Columns.Add("batchNo", "批次号");
            this.dataGrid.Columns.Add("productionDate", "生产日期");
            this.dataGrid.Columns.Add("dueDate", "到期日期");
            this.dataGrid.Columns.Add("qty", "盘点数量");
            this.dataGrid.Columns.Add("subUnitName", "副单位");
            this.dataGrid.Columns.Add("subUnitQty", "副单位数量");
            this.dataGrid.Columns.Add("profitAndLossQty", "盈亏数量");
            this.dataGrid.Columns.Add("assistStandardChecks", "辅助盘点数量");

            this.dataGrid.Columns["rNo"].Width = 55;
            this.dataGrid.Columns["productName"].Width = 165;
            this.dataGrid.Columns["standardName"].Width = 55;
            // Batch and date columns start hidden; the loop turns a column on the first time any
            // row has data for it, and from then on rows without that data just show a blank cell.
            this.dataGrid.Columns["batchNo"].Visible = false;
            this.dataGrid.Columns["productionDate"].Visible = false;
            this.dataGrid.Columns["dueDate"].Visible = false;
            this.dataGrid.Columns["qty"].Width = 70;
            this.dataGrid.Columns["subUnitName"].Width = 70;
            // Only visibility follows the server setting; the sub-unit cells are still filled for
            // every row.
            this.dataGrid.Columns["subUnitName"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            this.dataGrid.Columns["subUnitQty"].Width = 90;
            this.dataGrid.Columns["subUnitQty"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            this.dataGrid.Columns["profitAndLossQty"].Width = 70;
            this.dataGrid.Columns["assistStandardChecks"].Width = 100;
            #endregion
            base.CalmebexGridModelDetailForm_Load(sender, e);
            // BillDetail must be a CalmebexStockTakingOrderResponse, because the cast result is used
            // below without a null check.
            CalmebexStockTakingOrderResponse stockTakeBill = this.BillDetail as CalmebexStockTakingOrderResponse;
            for (var i = 0; i < stockTakeBill.BillSerial.Count; i++)
            {
                CalmebexStockTakingOrderProductResponse data = stockTakeBill.BillSerial[i];
                int rowIndex = this.dataGrid.Rows.Add();
                // Row numbers are 1-based: the first BillSerial entry shows 1.
                this.dataGrid["rNo", rowIndex].Value = (i + 1);
                this.dataGrid["productName", rowIndex].Value = data.ProductInfo.Name;
                // Find returns null when the product's Standards lack StandardId, and the unit cell
                // is then left empty.
                ErpStandardInfo erpStandardInfo = data.ProductInfo.Standards.Find(s => s.Id == data.StandardId);
                this.dataGrid["standardName", rowIndex].Value = erpStandardInfo?.StandardName ?? "";
                ErpProductInfo productInfo = data.ProductInfo;
                // Both must hold: the product tracks batches and this row carries a non-blank
                // batch number.
                if (productInfo.IsBatchNo == true && !string.IsNullOrWhiteSpace(data.BatchNo))
                {
                    this.dataGrid.Columns["batchNo"].Visible = true;
                    this.dataGrid["batchNo", rowIndex].Value = data.BatchNo;
                }
                // When ProductionDate is null, the formatted value is null and IsNullOrWhiteSpace
                // rejects it; once this passes, the due date is written too, even if it is null.
                if (productInfo.IsShelfLife == true && !string.IsNullOrWhiteSpace(data.ProductionDate?.ToString("yyyy-MM-dd")))
                {
                    this.dataGrid.Columns["productionDate"].Visible = true;
                    this.dataGrid["productionDate", rowIndex].Value = data.ProductionDate?.ToString("yyyy-MM-dd");

                    this.dataGrid.Columns["dueDate"].Visible = true;
                    this.dataGrid["dueDate", rowIndex].Value = data.DueDate?.ToString("yyyy-MM-dd");
                }
                // The format "0.###" keeps at most three decimals and drops trailing zeros: 2.500
                // becomes "2.5", 3 becomes "3" and 1.23456 becomes "1.235"; a null quantity leaves
                // the cell null.
                this.dataGrid["qty", rowIndex].Value = data.Qty?.ToString("0.###");
                this.dataGrid["subUnitName", rowIndex].Value = data.SubUnitName ?? "";
                this.dataGrid["subUnitQty", rowIndex].Value = data.SubUnitQty?.ToString("0.###");
                this.dataGrid["profitAndLossQty", rowIndex].Value = data.ProfitAndLossQty?.ToString("0.###");
                // Entries are ordered by StandardRelation from highest to lowest, and each becomes
                // its quantity followed by its StandardName, or an empty string when the quantity
                // is null or not above zero. For example, quantities 2 and 0 give "2" plus the
                // first name, then "". The sequence is lazy and is enumerated again by Any and
                // Join.
                IEnumerable<string> assistStandardChecks = data.AssistStandardChecks?.OrderByDescending(s => s.StandardRelation).Select(p =>
                {
                    if (p.Qty != null && p.Qty > 0) return p.Qty?.ToString("0.###") + p.StandardName;
                    return "";
                });
                // Any is true even when every entry became "", so the cell can be set to an empty
                // string.
                if (assistStandardChecks != null && assistStandardChecks.Any())
                {
                    this.dataGrid["assistStandardChecks", rowIndex].Value = string.Join("", assistStandardChecks);
                }

            }

            this.txtBillNumber.Text = stockTakeBill.BillCode;
            this.lblHandlerName.TextContent = stockTakeBill.HandlerName;
            // The bill date shows only the date part, as in 2019-11-25.
            this.lblBillDate.TextContent = stockTakeBill.BillDate.ToString("yyyy-MM-dd");
            this.txtComment.Text = stockTakeBill.Comment;
            this.txtRemark.Text = stockTakeBill.Remark;
        }
    }
}
