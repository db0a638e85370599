/*
 * Fills a read-only detail view for one procurement receipt held in the inherited BillDetail, with
 * line items in the grid and bill-level fields in the right-hand panel. The constructor builds the
 * controls and then hides the OK button. On load, grid columns are defined, then the base load
 * runs, then rows and labels are filled from the detail object. Monetary values become "***" when
 * the current user may not see cost prices, and optional columns appear only if some row has data
 * for them.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Resources;
using System;
using System.Linq;

namespace ZalneVio.ErpPlugin
{
	/// <summary>
	/// 采购入库单详情
	/// </summary>
	public partial class CalmebexProcurementOrderListDetailForm : CalmebexGridModelDetailForm
	{
		/// <summary>
		/// InitializeComponent must run before InitControl, because InitControl changes a control
		/// that the designer code lays out.
		/// </summary>
		public CalmebexProcurementOrderListDetailForm()
		{
			InitializeComponent();
			InitControl();
			InitEvent();
		}

		private void InitControl()
		{
			this.btnOk.Visible = false;
		}

		private void InitEvent()
		{
			
		}

		/// <summary>
		/// 设置主题
		/// </summary>
		protected override void SetTheme()
		{
			// Each title label gets the title colour, and each read-only text box after it gets
			// the content background and text colours. The base theme is applied last.
			this.lblBillNumberTitle.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
			{
				this.txtBillNumber.BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor");
				this.txtBillNumber.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");
			}
			this.lblCommentTitle.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
			{
				this.txtComment.BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor");
				this.txtComment.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");
			}
			this.lblRemarkTitle.ForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");
			{
				this.txtRemark.BackColor = this.Theme.GetResToColor("theme_common_content_bgcolor");
				this.txtRemark.ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color");
			}
			base.SetTheme();
		}

		protected override void CalmebexGridModelDetailForm_Load(object sender, EventArgs e)
		{
			// Columns are added before the base load runs and before any row is added. Every later
			// cell access looks them up by these names.
			this.dataGrid.Columns.Add("rNo", "序号");
			this.dataGrid.Columns.Add("productName", "商品名称");
			this.dataGrid.Columns.Add("standardName", "单位");
			this.dataGrid.Columns.Add("batchNo", "批次号");
			this.dataGrid.Columns.Add("productionDate", "生产日期");
			this.dataGrid.Columns.Add("dueDate", "到期日期");
			this.dataGrid.Columns.Add("qty", "数量");
			this.dataGrid.Columns.Add("subUnitName", "副单位");
			this.dataGrid.Columns.Add("subUnitQty", "副单位数量");
			this.dataGrid.Columns.Add("discountPrice", "折后单价");
			this.dataGrid.Columns.Add("discountTotal", "折后金额");

			this.dataGrid.Columns["rNo"].Width = 55;
			this.dataGrid.Columns["productName"].Width = 165;
			this.dataGrid.Columns["standardName"].Width = 55;
			// Batch and date columns start hidden. The loop shows them once any row has data for
			// them, and after that they stay shown for all rows.
			this.dataGrid.Columns["batchNo"].Visible = false;
			this.dataGrid.Columns["productionDate"].Visible = false;
			this.dataGrid.Columns["dueDate"].Visible = false;
			this.dataGrid.Columns["qty"].Width = 70;
			this.dataGrid.Columns["subUnitName"].Width = 70;
			// The sub-unit columns follow the server setting, but their cells are still filled
			// either way.
			this.dataGrid.Columns["subUnitName"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
			this.dataGrid.Columns["subUnitQty"].Width = 90;
			this.dataGrid.Columns["subUnitQty"].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
			this.dataGrid.Columns["discountPrice"].Width = 70;
			this.dataGrid.Columns["discountTotal"].Width = 70;

			base.CalmebexGridModelDetailForm_Load(sender, e);

			// BillDetail must be a ProcurementBillOrderResponse. Otherwise the `as` cast gives
			// null and the loop throws on detail.BillSerial.
			var detail = BillDetail as ProcurementBillOrderResponse;
			for (int i = 0; i < detail.BillSerial.Count; i++)
			{
				var item = detail.BillSerial[i];
				var rIndex = this.dataGrid.Rows.Add();
				// Row numbers are one-based: the first item shows 1.
				this.dataGrid["rNo", rIndex].Value = (i + 1);
				this.dataGrid["productName", rIndex].Value = item.ProductInfo.Name;			//商品名称

				// Find returns null when StandardId matches none of the product's standards, and the
				// unit cell is then left empty.
				var standard = item.ProductInfo.Standards.Find(s => s.Id == item.StandardId);
				this.dataGrid["standardName", rIndex].Value = standard?.StandardName ?? "";

				var productInfo = item.ProductInfo;
				if (productInfo.IsBatchNo && !string.IsNullOrWhiteSpace(item.BatchNo))
				{
					this.dataGrid.Columns["batchNo"].Visible = true;
					this.dataGrid["batchNo", rIndex].Value = item.BatchNo;
				}
				// When ProductionDate is null, the `?.` yields null and IsNullOrWhiteSpace is
				// true, so the date cells are skipped. DueDate may still be null when a production
				// date exists, which leaves that cell empty.
				if (productInfo.IsShelfLife
					&& !string.IsNullOrWhiteSpace(item.ProductionDate?.ToString("yyyy-MM-dd")))
				{
					this.dataGrid.Columns["productionDate"].Visible = true;
					this.dataGrid["productionDate", rIndex].Value = item.ProductionDate?.ToString("yyyy-MM-dd");
					this.dataGrid.Columns["dueDate"].Visible = true;
					this.dataGrid["dueDate", rIndex].Value = item.DueDate?.ToString("yyyy-MM-dd");
				}

				// "0.###" drops trailing zeros and keeps at most three decimals, so 2.5000 shows
				// "2.5", 3 shows "3" and 1.23456 shows "1.235".
				this.dataGrid["qty", rIndex].Value = item.Qty.ToString("0.###");            //数量
				this.dataGrid["subUnitName", rIndex].Value = item.SubUnitName ?? "";        //副单位
				this.dataGrid["subUnitQty", rIndex].Value = item.SubUnitQty.HasValue ? item.SubUnitQty.Value.ToString("0.###") : "";      //副单位数量

				var disPrice = item.DiscountPrice.ToString("0.00");
				var discountTotal = item.DiscountTotal.ToString("0.00");
				// Price and total are formatted first and then replaced with "***" when cost
				// prices are hidden.
				if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
				{
					disPrice = "***";
					discountTotal = "***";
				}

				this.dataGrid["discountPrice", rIndex].Value = disPrice;                    //折后单价
				this.dataGrid["discountTotal", rIndex].Value = discountTotal;               //折后金额
			}

			this.txtBillNumber.Text = detail.BillCode;
			this.lblCompanyName.TextContent = detail.CompanyName;
			this.lblHandlerName.TextContent = detail.HandlerName;
			this.lblBillDate.TextContent = detail.BillDate.ToString("yyyy-MM-dd");
			this.txtComment.Text = detail.Comment;
			this.txtRemark.Text = detail.Remark;

			var total = detail.Total.ToString("0.00");
			var discountTotalStr = detail.DiscountTotal.ToString("0.00");
			var realTotal = detail.RealTotal.ToString("0.00");
			// Each payment line becomes "name(amount)", joined with commas. For example, Cash 100
			// and Card 50.5 give "Cash(100.00),Card(50.50)". An empty PaySerial gives an empty
			// string.
			var payNames = string.Join(",", detail.PaySerial.Select(p => $"{p.ProjectName}({p.Total.ToString("0.00")})"));
			var settleTotal = detail.SettleTotal.ToString("0.00");

			if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
			{
				total = "***";
				discountTotalStr = "***";
				realTotal = "***";
				// The masked form keeps the payment names and hides only the amounts, for example
				// "Cash(***),Card(***)".
				payNames = string.Join(",", detail.PaySerial.Select(p => $"{p.ProjectName}(***)"));
				settleTotal = "***";
			}

			this.lblTotal.TextContent = total;
			this.lblDiscountTotal.TextContent = discountTotalStr;
			this.lblRealTotal.TextContent = realTotal;
			this.lblSettleName.TextContent = payNames;
			this.lblSettleTotal.TextContent = settleTotal;
		}
	}
}
