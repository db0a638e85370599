/*
 * Shows a read-only sales return bill: the constructor builds the designer layout and hides the OK
 * button, and SetTheme recolours the three title and text box pairs from theme resources. On load,
 * the item grid's columns are declared first and the base load runs next. Then one row is filled
 * per BillSerial line from the SaleBackBillResponse held in base.BillDetail, and the header labels
 * in the right panel are filled. Money values are masked as "***" when the user may not see whole
 * prices, and several columns appear only when configuration or the line data call for them.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.NetworkEntity;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public partial class CalmebexSaleBackBillListDetailForm : CalmebexGridModelDetailForm
    {
        public CalmebexSaleBackBillListDetailForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent, because it changes btnOk, a control the designer
            // layout must already have created.
            this.InitControl();

            this.InitEvent();
        }
        #region 方法
        private void InitControl()
        {
            // The form only displays a bill, so only the cancel button is left for closing it.
            btnOk.Visible = false;
        }

        private void InitEvent()
        {

        }
        /// <summary>
        /// Replaces the fixed grey colours set in the designer with theme colours for the bill
        /// number, summary and remark rows, then lets the base class apply its own theme.
        /// </summary>
        protected override void SetTheme()
        {
            lblBillNumberTitle.ForeColor = base.Theme.GetResToColor("theme_common_title_text_font_color");
            txtBillNumber.BackColor = base.Theme.GetResToColor("theme_common_content_bgcolor");
            txtBillNumber.ForeColor = base.Theme.GetResToColor("theme_common_content_text_font_color");

            lblCommentTitle.ForeColor = base.Theme.GetResToColor("theme_common_title_text_font_color");
            txtComment.BackColor = base.Theme.GetResToColor("theme_common_content_bgcolor");
            txtComment.ForeColor = base.Theme.GetResToColor("theme_common_content_text_font_color");

            lblRemarkTitle.ForeColor = base.Theme.GetResToColor("theme_common_title_text_font_color");
            txtRemark.BackColor = base.Theme.GetResToColor("theme_common_content_bgcolor");
            txtRemark.ForeColor = base.Theme.GetResToColor("theme_common_content_text_font_color");

            base.SetTheme();
        }
        #endregion

        #region 重写
        protected override void CalmebexGridModelDetailForm_Load(object sender, EventArgs e)
        {
            // The column names given here are the keys that the row-filling loop below uses to
            // address cells, so renaming one means renaming it in both places.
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
            // Batch and date columns start hidden and are shown by the loop only when some line
            // has data for them.
            dataGrid.Columns["batchNo"].Visible = false;
            dataGrid.Columns["productionDate"].Visible = false;
            dataGrid.Columns["dueDate"].Visible = false;
            dataGrid.Columns["qty"].Width = 70;
            dataGrid.Columns["subUnitName"].Width = 70;
            // Both sub-unit columns follow the server's sub-unit switch; their cells are still
            // filled either way.
            dataGrid.Columns["subUnitName"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            dataGrid.Columns["subUnitQty"].Width = 90;
            dataGrid.Columns["subUnitQty"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            dataGrid.Columns["discountPrice"].Width = 70;
            dataGrid.Columns["discountTotal"].Width = 70;

            base.CalmebexGridModelDetailForm_Load(sender,e);

            SaleBackBillResponse ret = base.BillDetail as SaleBackBillResponse;
            for (int i = 0; i < ret.BillSerial.Count; i++)
            {
                var item = ret.BillSerial[i];
                int index = dataGrid.Rows.Add();
                // The row number is 1-based: the first line shows 1.
                dataGrid["rNo", index].Value = i + 1;
                dataGrid["productName", index].Value = item.ProductInfo.Name;
                //查询单位信息
                ErpStandardInfo eStandard = item.ProductInfo.Standards.Find(s => s.Id == item.StandardId);
                // eStandard is null when the line's StandardId matches none of the product's
                // standards, and the unit cell is then left empty.
                dataGrid["standardName", index].Value = eStandard?.StandardName ?? "";
                //当商品开启批次时，添加批次号
                ErpProductInfo product = item.ProductInfo;
                if (product.IsBatchNo)
                {
                    if (!string.IsNullOrWhiteSpace(item.BatchNo))
                    {
                        // Once any line shows a batch number, the column stays visible for every
                        // row; a row without one just has an empty cell.
                        dataGrid.Columns["batchNo"].Visible = true;
                        dataGrid["batchNo", index].Value = item.BatchNo;
                    }
                }

                if (product.IsShelfLife)
                {
                    // A null ProductionDate makes this string null, so the check skips lines with
                    // no production date.
                    if (!string.IsNullOrWhiteSpace(item.ProductionDate?.ToString("yyyy-MM-dd")))
                    {
                        dataGrid.Columns["productionDate"].Visible = true;
                        dataGrid["productionDate", index].Value = item.ProductionDate?.ToString("yyyy-MM-dd");
                        // The due date column is shown together with the production date, even
                        // when this line's DueDate is null, which leaves its cell empty.
                        dataGrid.Columns["dueDate"].Visible = true;
                        dataGrid["dueDate", index].Value = item.DueDate?.ToString("yyyy-MM-dd");
                    }
                }

                // "0.###" drops trailing zeros and keeps at most three decimals: 3 shows as "3",
                // 2.5 as "2.5" and 1.23456 as "1.235".
                dataGrid["qty", index].Value = item.Qty.ToString("0.###");
                dataGrid["subUnitName", index].Value = item.SubUnitName ?? "";
                dataGrid["subUnitQty", index].Value = item.SubUnitQty.HasValue ? item.SubUnitQty.Value.ToString("0.###") : "";
                string discountPrice = item.DiscountPrice.ToString("0.00");
                string discountTotal = item.DiscountTotal.ToString("0.00");

                // Users without the whole-price right see "***" in place of both amounts, while
                // the quantity stays visible.
                if (!CommonBasicData.UserInfo.IsVisibleWholePrice)
                {
                    discountPrice = "***";
                    discountTotal = "***";
                }

                dataGrid["discountPrice", index].Value = discountPrice;
                dataGrid["discountTotal", index].Value = discountTotal;
            }

            #region 不变部分
            txtBillNumber.Text = ret.BillCode;
            lblCompanyName.TextContent = ret.CompanyName;
            lblHandlerName.TextContent = ret.HandlerName;
            lblBillDate.TextContent = ret.BillDate.ToString("yyyy-MM-dd");
            txtComment.Text = ret.Comment;
            txtRemark.Text = ret.Remark;

            string total = ret.Total.ToString("0.00");
            string discountTotal1 = ret.DiscountTotal.ToString("0.00");
            string realTotal = ret.RealTotal.ToString("0.00");
            // Each payment line becomes "name(amount)", joined by commas: two payments of 30 and
            // 20.5 give "Cash(30.00),Card(20.50)".
            string settleName = string.Join(",", ret.PaySerial.Select(p => $"{p.ProjectName}({p.Total:0.00})"));
            string settleTotal = ret.SettleTotal.ToString("0.00");

            // The masked form keeps the payment names and hides only the amounts, for example
            // "Cash(***),Card(***)".
            if (!CommonBasicData.UserInfo.IsVisibleWholePrice)
            {
                total = "***";
                discountTotal1 = "***";
                realTotal = "***";
                settleName = string.Join(",", ret.PaySerial.Select(p => $"{p.ProjectName}(***)"));
                settleTotal = "***";
            }

            lblWhs.TextContent = ret.WhsName;
            lblTotal.TextContent = total;
            lblDiscountTotal.TextContent = discountTotal1;
            lblRealTotal.TextContent = realTotal;
            lblSettleName.TextContent = settleName;
            lblSettleTotal.TextContent = settleTotal;

            // The warehouse label is always filled, but it is hidden when the server has multiple
            // warehouses turned off.
            if (!CommonBasicData.ServerConfig.IsEnableMultipleWhs)
            {
                lblWhs.Visible = false;
            }

            #endregion
        }
        #endregion
    }
}
