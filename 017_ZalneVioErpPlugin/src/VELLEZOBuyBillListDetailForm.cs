/*
 * Shows one purchase receipt as a read-only detail view. On load it builds a nine-column grid,
 * adds one row per detail line of BillDetail read as a BuyBillResponse, and copies the header
 * fields into the right panel. Unit price, line amount and total are replaced by "***" when the
 * current user may not see cost prices. Joined serial numbers are also kept in the cell's Tag, so
 * a later click on that column can show them in a message box.
 */
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using System;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 云零售  采购入库单详情
    /// </summary>
    public partial class VELLEZOBuyBillListDetailForm : CalmebexGridModelDetailForm
    {
        /// <summary>
        /// InitializeComponent must run first, because InitControl and InitEvent use controls it
        /// creates.
        /// </summary>
        public VELLEZOBuyBillListDetailForm() : base()
        {
            InitializeComponent();
            InitControl();

            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl() {
            // This form only views a receipt, so the confirm button is hidden and only cancel is
            // left.
            this.btnOk.Visible = false;
        }

        private void InitEvent() {
            // The click handler relies on the serial column being at index 6, as set up on load.
            this.dataGrid.CellClick += DataGrid_CellClick;
        }

        protected override void SetTheme()
        {
            this.lblBillNumberTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            this.txtBillNumber.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            this.txtBillNumber.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");

            this.lblCommentTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            this.txtComment.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            this.txtComment.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");

            this.lblRemarkTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            this.txtRemark.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            this.txtRemark.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
            // This form's own colours are set before the base call, so the base pass runs last.
            base.SetTheme();
        }

        protected override void CalmebexGridModelDetailForm_Load(object sender, EventArgs e)
        {
            // Cells are filled by column index below, so the order of these Add calls fixes where
            // each value lands.
            this.dataGrid.Columns.Add("rNo", "序号");
            this.dataGrid.Columns.Add("billDate", "商品名称");
            this.dataGrid.Columns.Add("billNumber", "单位");
            this.dataGrid.Columns.Add("billState", "数量");
            this.dataGrid.Columns.Add("produceDate", "生产日期");
            this.dataGrid.Columns.Add("goodsNumber", "批号");
            this.dataGrid.Columns.Add("serial", "序列号");
            this.dataGrid.Columns.Add("supplierName", "折后单价");
            this.dataGrid.Columns.Add("billAmount", "折后金额");

            this.dataGrid.Columns[0].Width = 60;
            this.dataGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Integer arithmetic truncates here: a grid 999 wide gives 999*7/100 = 69. Column 4
            // multiplies by a double, 13.9, so it is rounded instead: 1000 wide gives 139.
            this.dataGrid.Columns[2].Width = Convert.ToInt32(this.dataGrid.Width * 7 / 100);
            this.dataGrid.Columns[3].Width = Convert.ToInt32(this.dataGrid.Width * 8 / 100);
            this.dataGrid.Columns[4].Width = Convert.ToInt32(this.dataGrid.Width * 13.9 / 100);
            this.dataGrid.Columns[5].Width = Convert.ToInt32(this.dataGrid.Width * 10 / 100);
            this.dataGrid.Columns[6].Width = Convert.ToInt32(this.dataGrid.Width * 10 / 100);
            this.dataGrid.Columns[7].Width = Convert.ToInt32(this.dataGrid.Width * 11 / 100);
            this.dataGrid.Columns[8].Width = Convert.ToInt32(this.dataGrid.Width * 11 / 100);


            // The base load runs after the columns exist and before BillDetail is read here.
            base.CalmebexGridModelDetailForm_Load(sender, e);

            // The as cast gives null when BillDetail is not a BuyBillResponse.
            var buy = BillDetail as BuyBillResponse;

            for (int i = 0; i < buy.Detail.Count; i++)
            {
                BuyBillDetailResponse model = buy.Detail[i];
                int cIndex = this.dataGrid.Rows.Add();
                this.dataGrid[0, cIndex].Value = i + 1;
                this.dataGrid[1, cIndex].Value = model.PName;
                this.dataGrid[2, cIndex].Value = model.SaleUnits;
                // The format drops trailing zeros and keeps up to three decimals: 2.5 shows as
                // "2.5", 3 as "3".
                this.dataGrid[3, cIndex].Value = model.MQty.ToString("0.###");
                this.dataGrid[4, cIndex].Value = model.ProduceDate;
                this.dataGrid[5, cIndex].Value = model.GoodsNumber;

                string vSerial = string.Empty;
                if (!string.IsNullOrEmpty(model.Serial))
                {
                    // Empty pieces are dropped, so "AяяB" becomes "A；B".
                    var vNewSN = model.Serial.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries);
                    vSerial = string.Join("；", vNewSN);
                    // Tag is set only when there are serial numbers, so a click on an empty serial
                    // cell does nothing.
                    this.dataGrid[6, cIndex].Tag = vSerial;
                }
                this.dataGrid[6, cIndex].Value = vSerial;//序列号

                var price = model.CurMDiscountPrice.ToString("0.00");
                var amount = model.CurMDiscountTotal.ToString("0.00");
                // Unit price and amount are masked together, based on the same user flag as the
                // total.
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    price = "***";
                    amount = "***";
                }
                this.dataGrid[7, cIndex].Value = price;
                this.dataGrid[8, cIndex].Value = amount;
            }
            this.txtBillNumber.Text = buy.BillCode;
            this.lblCompanyName.TextContent = buy.DBName;
            this.lblHandlerName.TextContent = buy.EName;
            this.lblBillDate.TextContent = buy.BillDate;

            this.txtComment.Text = buy.Comment;
            this.txtRemark.Text = buy.Explain;
            // The total follows the same rule as the line prices: two decimals, or "***" when cost
            // prices are hidden.
            var total =  buy.TotalMoney.ToString("0.00");
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                total = "***";
            }
            this.lblTotal.TextContent = total;
        }

        /// <summary>
        /// datagridview 单元格单击事件
        /// </summary>
        protected virtual void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
            // A negative row index means the header row was clicked, and it has no Tag to show.
            if(e.RowIndex < 0) {
                return;
            }
            //点击序列号
            if(e.ColumnIndex == 6 && dataGrid[6,e.RowIndex].Tag != null) {
                // The joined text from Tag is shown, not the cell value, which may be cut off in a
                // narrow column.
                MessageBoxEx.ShowMessage("商品包含的序列号",dataGrid[6,e.RowIndex].Tag.ToString());
            }
        }
    }
}
