/*
 * Shows one sale bill read-only. The constructor builds the designer layout and hides the OK
 * button. SetTheme colours the three title and text-box pairs before handing off to the base. The
 * Load override defines the product grid columns and calls the base Load, then reads BillDetail as
 * a SaleBillResponse to fill one grid row per product line and the summary labels on the right.
 * Money values become "***" when the user may not see prices, and the sub-unit and warehouse
 * displays follow server settings.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 销售出库订单列表详情窗口
    /// </summary>
    public partial class CalmebexSaleBillListDetailForm : CalmebexGridModelDetailForm
    {
        public CalmebexSaleBillListDetailForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the designer-built controls exist before their
            // settings are changed.
            InitControl();

            InitEvent();
        }

        /// <summary>
        /// 初始化控件样式
        /// </summary>
        private void InitControl()
        {
            // With the confirm button hidden, Cancel is the remaining button on this view-only
            // form.
            btnOk.Visible = false;
            
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {

        }

        /// <summary>
        /// 设置窗口样式
        /// </summary>
        protected override void SetTheme()
        {
            // Each title label takes the theme title colour and each read-only text box takes the
            // content background and text colours; base.SetTheme is called last.
            this.lblBillNumberTitle.ForeColor = base.Theme.GetResToColor("theme_common_title_text_font_color");
            this.txtBillNumber.BackColor = base.Theme.GetResToColor("theme_common_content_bgcolor");
            this.txtBillNumber.ForeColor = base.Theme.GetResToColor("theme_common_content_text_font_color");

            this.lblCommentTitle.ForeColor = base.Theme.GetResToColor("theme_common_title_text_font_color");
            this.txtComment.BackColor = base.Theme.GetResToColor("theme_common_content_bgcolor");
            this.txtComment.ForeColor = base.Theme.GetResToColor("theme_common_content_text_font_color");

            this.lblRemarkTitle.ForeColor = base.Theme.GetResToColor("theme_common_title_text_font_color");
            this.txtRemark.BackColor = base.Theme.GetResToColor("theme_common_content_bgcolor");
            this.txtRemark.ForeColor = base.Theme.GetResToColor("theme_common_content_text_font_color");

            base.SetTheme();
        }

        /// <summary>
        /// 窗口显示时处理逻辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void CalmebexGridModelDetailForm_Load(object sender, EventArgs e)
        {
            //商品列表样式
            dataGrid.Columns.Add("rNo", "序号");
            // Columns are created before the base Load runs, so they exist before rows are added
            // below.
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
            // The batch and date columns start hidden and are switched on inside the loop only
            // when a row actually has such data.
            dataGrid.Columns["batchNo"].Visible = false;
            dataGrid.Columns["productionDate"].Visible = false;
            dataGrid.Columns["dueDate"].Visible = false;
            dataGrid.Columns["qty"].Width = 70;
            dataGrid.Columns["subUnitName"].Width = 70;
            // The sub-unit columns are shown only when the server config enables sub-units, though
            // their cells are filled either way.
            dataGrid.Columns["subUnitName"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            dataGrid.Columns["subUnitQty"].Width = 90;
            dataGrid.Columns["subUnitQty"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            dataGrid.Columns["discountPrice"].Width = 70;
            dataGrid.Columns["discountTotal"].Width = 70;

            base.CalmebexGridModelDetailForm_Load(sender, e);

            // Rows are added in BillSerial order, one per product line.
            SaleBillResponse modelEntity = this.BillDetail as SaleBillResponse;
            List<SaleBillProductResponse> products = modelEntity.BillSerial;
            for (int i = 0; i < products.Count; i++)
            {
                SaleBillProductResponse item = products[i];
                int row = dataGrid.Rows.Add();
                // The row number is 1-based: the third line (i = 2) shows 3.
                dataGrid["rNo", row].Value = i + 1;
                dataGrid["productName", row].Value = item.ProductInfo.Name;

                // Find returns null when no standard matches the line's StandardId, so the unit
                // cell falls back to an empty string.
                ErpStandardInfo standard = item.ProductInfo.Standards.Find(s => s.Id == item.StandardId);
                dataGrid["standardName", row].Value = standard?.StandardName ?? "";
                ErpProductInfo productInfo = item.ProductInfo;
                if (productInfo.IsBatchNo && !string.IsNullOrWhiteSpace(item.BatchNo))
                {
                    // Once any row turns this column on, it stays visible for every row; rows
                    // without a batch number leave their cell empty.
                    dataGrid.Columns["batchNo"].Visible = true;
                    dataGrid["batchNo", row].Value = item.BatchNo;
                }
                // A null ProductionDate formats to null and skips this block. The due date is
                // shown only together with the production date.
                if (productInfo.IsShelfLife && !string.IsNullOrWhiteSpace(item.ProductionDate?.ToString("yyyy-MM-dd")))
                {
                    dataGrid.Columns["productionDate"].Visible = true;
                    dataGrid["productionDate", row].Value = item.ProductionDate?.ToString("yyyy-MM-dd");
                    dataGrid.Columns["dueDate"].Visible = true;
                    dataGrid["dueDate", row].Value = item.DueDate?.ToString("yyyy-MM-dd");
                }
                // "0.###" keeps up to three decimals and drops trailing zeros, so 2.500 shows as
                // 2.5 and 3 shows as 3.
                dataGrid["qty", row].Value = item.Qty.ToString("0.###");
                dataGrid["subUnitName", row].Value = item.SubUnitName ?? "";
                dataGrid["subUnitQty", row].Value = item.SubUnitQty != null ? item.SubUnitQty.Value.ToString("0.###") : "";

                string strDiscountPrice = item.DiscountPrice.ToString("0.00");
                string strDiscountTotal = item.DiscountTotal.ToString("0.00");
                // Users without whole-price visibility see "***" in both price cells of every row.
                if (!CommonBasicData.UserInfo.IsVisibleWholePrice)
                {
                    strDiscountPrice = "***";
                    strDiscountTotal = "***";
                }

                dataGrid["discountPrice", row].Value = strDiscountPrice;
                dataGrid["discountTotal", row].Value = strDiscountTotal;

                // A negative quantity colours every cell in the row red, including the
                // selected-state colour, so the row stays red when highlighted.
                if (item.Qty < 0)
                {
                    for (int c = 0; c < dataGrid.ColumnCount; c++)
                    {
                        dataGrid[c, row].Style.ForeColor = System.Drawing.Color.Red;
                        dataGrid[c, row].Style.SelectionForeColor = System.Drawing.Color.Red;
                    }
                }
            }

            // The header fields come from the bill itself, not from its product lines.
            this.txtBillNumber.Text = modelEntity.BillCode;

            //显示字段信息
            lblCompanyName.TextContent = modelEntity.CompanyName;
            lblHandlerName.TextContent = modelEntity.HandlerName;
            lblBillDate.TextContent = modelEntity.BillDate.ToString("yyyy-MM-dd");
            this.txtComment.Text = modelEntity.Comment;
            this.txtRemark.Text = modelEntity.Remark;

            string total = modelEntity.Total.ToString("0.00");
            string discountTotal = modelEntity.DiscountTotal.ToString("0.00");
            string realTotal = modelEntity.RealTotal.ToString("0.00");
            // Each payment is shown as name(amount), and the payments are joined with commas. For
            // example, payments of 50 and 20.5 give "A(50.00),B(20.50)".
            string settleNames = string.Join(",", modelEntity.PaySerial.Select(p => string.Format("{0}({1:0.00})", p.ProjectName, p.Total)));
            string settleTotal = modelEntity.SettleTotal.ToString("0.00");
            if (!CommonBasicData.UserInfo.IsVisibleWholePrice)
            {
                total = "***";
                discountTotal = "***";
                realTotal = "***";
                // When masked, the payment names stay visible and only their amounts are hidden.
                settleNames = string.Join(",", modelEntity.PaySerial.Select(p => p.ProjectName + "(***)"));
                settleTotal = "***";
            }

            // The warehouse name is always assigned, but the label is hidden further down when
            // multiple warehouses are not enabled.
            lblWhs.TextContent = modelEntity.WhsName;
            lblTotal.TextContent = total;
            lblDiscountTotal.TextContent = discountTotal;
            lblRealTotal.TextContent = realTotal;
            lblSettleName.TextContent = settleNames;
            lblSettleTotal.TextContent = settleTotal;

            //如果没有开启多仓库则隐藏仓库
            if (!CommonBasicData.ServerConfig.IsEnableMultipleWhs)
            {
                this.lblWhs.Visible = false;
            }
        }

    }
}
