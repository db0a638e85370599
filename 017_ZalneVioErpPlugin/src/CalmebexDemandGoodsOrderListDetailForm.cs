/*
 * Shows a demand-goods order as a view with no confirm action. The constructor builds the designer
 * controls and then hides the OK button. SetTheme colours the three titled text fields from theme
 * resources. On load, the eight grid columns are created before the base load handler runs.
 * Afterwards, BillDetail is read as a DemandGoodsOrderResponse to fill one grid row per BillSerial
 * entry and then the header fields.
 */
using System;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Entitys;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.ErpPlugin
{
    public partial class CalmebexDemandGoodsOrderListDetailForm : CalmebexGridModelDetailForm
    {
        public CalmebexDemandGoodsOrderListDetailForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        private void InitControl()
        {
            btnOk.Visible = false;
        }

        private void InitEvent()
        {

        }

        /// <summary>
        /// Applies title and content colours from the theme to the bill number, remark and comment
        /// fields, and only then passes to the base theme.
        /// </summary>
        protected override void SetTheme()
        {
            //title
            lblBillNumberTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            //content
            txtBillNumber.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            txtBillNumber.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
            //title
            lblRemarkTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            //content
            txtRemark.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            txtRemark.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");

            //title
            lblCommentTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            //content
            txtComment.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            txtComment.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");

            base.SetTheme();
        }

        protected override void CalmebexGridModelDetailForm_Load(object sender, EventArgs e)
        {
            // Columns are added by position, and every later access uses indexes 0 to 7, so the
            // order of these Add calls must match those indexes.
            dataGrid.Columns.Add("rNo", "序号");
            dataGrid.Columns.Add("billDate", "商品名称");
            dataGrid.Columns.Add("billNumber", "单位");
            dataGrid.Columns.Add("billState", "要货数量");
            dataGrid.Columns.Add("subUnitName", "副单位");
            dataGrid.Columns.Add("subUnitQty", "副单位数量");
            dataGrid.Columns.Add("supplierName", "配送数量");
            dataGrid.Columns.Add("deliverySubUnitQty", "配送副单位数量");
            dataGrid.Columns[0].Width = 60;
            dataGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Width percentages use integer arithmetic on the grid width at load time; for
            // example, a width of 1000 gives 100 px here and 150 px for column 3.
            dataGrid.Columns[2].Width = Convert.ToInt32(dataGrid.Width * 10 / 100);
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * 15 / 100);
            dataGrid.Columns[4].Width = 70;
            // When sub-units are disabled, columns 4, 5 and 7 are hidden, but the loop below still
            // fills them.
            dataGrid.Columns[4].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            dataGrid.Columns[5].Width = 90;
            dataGrid.Columns[5].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * 13 / 100);
            dataGrid.Columns[7].Width = 120;
            dataGrid.Columns[7].Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            // The base load handler runs after the columns exist and before any rows are added.
            base.CalmebexGridModelDetailForm_Load(sender, e);

            var detailForm = BillDetail as DemandGoodsOrderResponse;
            for (int i = 0; i < detailForm.BillSerial.Count; i++)
            {
                var row = detailForm.BillSerial[i];
                var rowIndex = dataGrid.Rows.Add();
                // Row numbers start at 1, while the index into BillSerial starts at 0.
                dataGrid[0, rowIndex].Value = i + 1;
                dataGrid[1, rowIndex].Value = row.ProductInfo.Name;
                // Find returns null when no standard has the row's StandardId, and the unit
                // cell is then left empty.
                var standard = row.ProductInfo.Standards.Find((s) =>
                {
                    return s.Id == row.StandardId;
                });
                dataGrid[2, rowIndex].Value = standard?.StandardName ?? "";
                // The format "0.###" keeps at most three decimals and drops trailing zeros: 2.50
                // gives "2.5" and 1.23456 gives "1.235".
                dataGrid[3, rowIndex].Value = row.Qty.ToString("0.###");

                dataGrid[4, rowIndex].Value = row.SubUnitName ?? "";
                // If SubUnitQty is null, this cell gets null rather than an empty string.
                dataGrid[5, rowIndex].Value = row.SubUnitQty?.ToString("0.###");

                dataGrid[6, rowIndex].Value = row.DeliveryQty.ToString("0.###");
                dataGrid[7, rowIndex].Value = row.DeliverySubUnitQty?.ToString("0.###") ?? "";
            }

            txtBillNumber.Text = detailForm.BillCode;
            lblHandlerName.TextContent = detailForm.HandlerName;
            // The bill date is shown as year-month-day with no time part.
            lblBillDate.TextContent = detailForm.BillDate.ToString("yyyy-MM-dd");
            txtComment.Text = detailForm.Comment;
            txtRemark.Text = detailForm.Remark;
        }
    }
}
