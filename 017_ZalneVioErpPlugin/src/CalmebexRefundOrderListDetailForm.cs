/*
 * Displays one refund bill read-only: the load handler casts the inherited BillDetail to a refund
 * response, writes one grid row per product line, then fills the right-hand panel with the bill
 * header, totals and payment split. The constructor builds the designer controls and hides the OK
 * button, and SetTheme recolors the title labels and read-only text boxes from theme resources.
 * Money values are replaced by "***" when the current user may not see cost prices, while
 * quantities and names stay visible.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using System;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Resources;
using ZalneVio.CommonEntitys;
using ZalneVio.Services;
using System.Windows;

namespace ZalneVio.ErpPlugin
{
    public partial class CalmebexRefundOrderListDetailForm : CalmebexGridModelDetailForm
    {
        public CalmebexRefundOrderListDetailForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // Only the cancel button stays, since every field on this form is read-only.
            btnOk.Visible = false;
        }

        private void InitEvent()
        {

        }

        protected override void SetTheme()
        {
            // Titles and content boxes use separate theme keys so the title/value contrast follows
            // the active theme.
            lblBillNumberTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            txtBillNumber.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            txtBillNumber.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
            lblCommentTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            txtComment.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            txtComment.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
            lblRemarkTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            txtRemark.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            txtRemark.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
            base.SetTheme();
        }

        protected override void CalmebexGridModelDetailForm_Load(object sender, EventArgs e)
        {
            // Columns are added before the base load handler runs, so the grid already has its
            // full column set when that handler is called.
            dataGrid.Columns.Add("rNo", "序号");
            dataGrid.Columns.Add("productName", "商品名称");
            dataGrid.Columns.Add("standardName", "单位");
            dataGrid.Columns.Add("batchNo", "批次号");
            dataGrid.Columns.Add("productionDate", "生产日期");
            dataGrid.Columns.Add("dueDate", "到期日期");
            dataGrid.Columns.Add("qty", "数量");
            dataGrid.Columns.Add("subUnitName", "副单位");
            dataGrid.Columns.Add("subUnitQty", "副单位数量");
            dataGrid.Columns.Add("discountPrice", "折后单价");
            dataGrid.Columns.Add("discountTotal", "折后金额");
            dataGrid.Columns["rNo"].Width = 55;
            dataGrid.Columns["productName"].Width = 165;
            dataGrid.Columns["standardName"].Width = 55;
            // The batch and date columns start hidden; the row loop below reveals them only if
            // some row has data for them.
            dataGrid.Columns["batchNo"].Visible = false;
            dataGrid.Columns["productionDate"].Visible = false;
            dataGrid.Columns["dueDate"].Visible = false;
            dataGrid.Columns["qty"].Width = 70;
            dataGrid.Columns["subUnitName"].Width = 70;
            // Sub-unit columns appear only when the server configuration enables sub-units; their
            // cells are filled either way.
            dataGrid.Columns["subUnitName"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            dataGrid.Columns["subUnitQty"].Width = 90;
            dataGrid.Columns["subUnitQty"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            dataGrid.Columns["discountPrice"].Width = 70;
            dataGrid.Columns["discountTotal"].Width = 70;
            base.CalmebexGridModelDetailForm_Load(sender, e);
            RefundBillOrderResponse billRes = BillDetail as RefundBillOrderResponse;
            // BillDetail must be a RefundBillOrderResponse, because the as-cast yields null for
            // any other type and this loop then throws.
            for (int i = 0; i < billRes.BillSerial.Count; i++)
            {
                RefundBillOrderProductResponse item = billRes.BillSerial[i];
                int index = dataGrid.Rows.Add();
                // The row number is 1-based: the item at i = 0 is shown as 1.
                dataGrid["rNo", index].Value = i + 1;
                dataGrid["productName", index].Value = item.ProductInfo.Name;
                var standard = item.ProductInfo.Standards.Find(s => s.Id == item.StandardId);
                // Find returns null when the item's StandardId matches none of its product's
                // standards, and the unit cell is then left empty.
                dataGrid["standardName", index].Value = standard?.StandardName ?? "";
                var productInfo = item.ProductInfo;
                // Once any row has a batch number the column becomes visible and stays so, and
                // rows without one keep an empty cell.
                if (productInfo.IsBatchNo && !string.IsNullOrWhiteSpace(item.BatchNo))
                {
                    dataGrid.Columns["batchNo"].Visible = true;
                    dataGrid["batchNo", index].Value = item.BatchNo;
                }
                if (productInfo.IsShelfLife)
                {
                    // With a null ProductionDate the ?. call yields null, so the row is skipped. A
                    // dated row reveals both date columns, and its due-date cell stays empty if
                    // DueDate is null.
                    if (!string.IsNullOrWhiteSpace(item.ProductionDate?.ToString("yyyy-MM-dd")))
                    {
                        dataGrid.Columns["productionDate"].Visible = true;
                        dataGrid["productionDate", index].Value = item.ProductionDate?.ToString("yyyy-MM-dd");
                        dataGrid.Columns["dueDate"].Visible = true;
                        dataGrid["dueDate", index].Value = item.DueDate?.ToString("yyyy-MM-dd");
                    }
                }
                // "0.###" keeps at most three decimals and drops trailing zeros: 2.500 shows as
                // "2.5" and 3 as "3".
                dataGrid["qty", index].Value = item.Qty.ToString("0.###");
                dataGrid["subUnitName", index].Value = item.SubUnitName ?? "";
                dataGrid["subUnitQty", index].Value = item.SubUnitQty == null ? "" : item.SubUnitQty.Value.ToString("0.###");
                // Prices are formatted to two decimals, for example 12.5 becomes "12.50", before
                // any masking.
                string discountPrice = item.DiscountPrice.ToString("0.00");
                string discountTotal = item.DiscountTotal.ToString("0.00");
                // Users without cost-price visibility see "***" for both price cells of every row.
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    discountPrice = "***";
                    discountTotal = "***";
                }
                dataGrid["discountPrice", index].Value = discountPrice;
                dataGrid["discountTotal", index].Value = discountTotal;
            }
            txtBillNumber.Text = billRes.BillCode;
            lblCompanyName.TextContent = billRes.CompanyName;
            lblHandlerName.TextContent = billRes.HandlerName;
            lblBillDate.TextContent = billRes.BillDate.ToString("yyyy-MM-dd");
            txtComment.Text = billRes.Comment;
            txtRemark.Text = billRes.Remark;
            string total = billRes.Total.ToString("0.00");
            string discountTotal_ = billRes.DiscountTotal.ToString("0.00");
            string realTotal = billRes.RealTotal.ToString("0.00");
            // Each payment becomes "name(amount)" joined by commas, for example two payments of 10
            // and 5.5 give "A(10.00),B(5.50)".
            string settleName = string.Join(",", billRes.PaySerial.Select(p => {
                return $"{p.ProjectName}({p.Total:0.00})";
            }));
            string settleTotal = billRes.SettleTotal.ToString("0.00");
            // Masking replaces every money figure, and the payment list keeps its project names
            // but hides each amount.
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                total = "***";
                discountTotal_ = "***";
                realTotal = "***";
                settleName = string.Join(",", billRes.PaySerial.Select(p => {
                    return $"{p.ProjectName}(***)";
                }));
                settleTotal = "***";
            }
            lblTotal.TextContent = total;
            lblDiscountTotal.TextContent = discountTotal_;
            lblRealTotal.TextContent = realTotal;
            lblSettleName.TextContent = settleName;
            lblSettleTotal.TextContent = settleTotal;
        }
    }
}
