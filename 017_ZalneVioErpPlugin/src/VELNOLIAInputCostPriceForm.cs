/*
 * Collects one cost price for each product passed in through Datas, which must be filled before
 * the form is shown. Load builds one grid row per product and keeps the product in the row's Tag;
 * only the cost column can be edited. On OK every row must hold a non-negative decimal. Each valid
 * row becomes a (standard Id, cost) pair. The first failing row stops the check, shows a tip and
 * moves the cursor there. CostPriceList is replaced only when all rows pass.
 */
using ZalneVio.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 小掌柜录入成本价界面
    /// 过账校验找不到成本的商品时弹出，每行录入一个成本价；确定后 CostPriceList 为 (规格Id, 成本价)
    /// </summary>
    public class VELNOLIAInputCostPriceForm : ContentForm
    {
        /// <summary>
        /// Built in code; Load and BtnOk_Click address its columns by index: 0 name, 1 standard, 2
        /// cost.
        /// </summary>
        private DataGridView dataGrid;

        /// <summary>
        /// 需要录入成本价的商品
        /// </summary>
        public List<BaseShowShoppingCartProductEntity> Datas { get; set; } = new List<BaseShowShoppingCartProductEntity>();

        /// <summary>
        /// 录入的成本价：Item1 规格Id，Item2 成本价
        /// </summary>
        public List<Tuple<long, decimal>> CostPriceList { get; private set; } = new List<Tuple<long, decimal>>();

        public VELNOLIAInputCostPriceForm()
        {
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.cirTop.TextContent = "录入成本价";
            this.dataGrid = new DataGridView();
            // With no blank new row, RowCount equals the number of products, so the OK loop never
            // reads an empty placeholder row.
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGrid.BackgroundColor = Color.White;
            this.dataGrid.Font = new Font("微软雅黑", 11f);
            this.dataGrid.Columns.Add("productName", "商品名称");
            this.dataGrid.Columns.Add("standardName", "规格");
            this.dataGrid.Columns.Add("costPrice", "成本价");
            // Only column 2 (cost) stays editable.
            this.dataGrid.Columns[0].ReadOnly = true;
            this.dataGrid.Columns[1].ReadOnly = true;
            this.dataGrid.Dock = DockStyle.Fill;
            this.cirContent.Controls.Add(this.dataGrid);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += VELNOLIAInputCostPriceForm_Load;
        }

        /// <summary>
        /// Datas is read only here, so changes made to it after the form loads never reach the
        /// grid.
        /// </summary>
        private void VELNOLIAInputCostPriceForm_Load(object sender, EventArgs e)
        {
            foreach (var product in Datas)
            {
                int index = this.dataGrid.Rows.Add();
                // The Tag keeps the product so OK can look up its standard Id for the row.
                this.dataGrid.Rows[index].Tag = product;
                this.dataGrid[0, index].Value = product.ProductName;
                this.dataGrid[1, index].Value = product.StandardName;
                // An untouched row stays empty, fails TryParse and blocks OK.
                this.dataGrid[2, index].Value = string.Empty;
            }
            if (this.dataGrid.RowCount > 0)
            {
                // Puts the cursor on the first cost cell; this is skipped when there are no rows,
                // because cell [2, 0] would not exist.
                this.dataGrid.CurrentCell = this.dataGrid[2, 0];
            }
        }

        /// <summary>
        /// 规格Id：小掌柜购物车商品取其规格，其它取商品明细的规格
        /// </summary>
        private static long GetStandardId(BaseShowShoppingCartProductEntity product)
        {
            // Example: a ShoppingCartProduct4VELNOLIANoPriceEntity gives its own
            // ProductStandardId; any other product gives ProductDetail's, or 0 when ProductDetail
            // is null.
            if (product is ShoppingCartProduct4VELNOLIANoPriceEntity velnolia)
            {
                return velnolia.ProductStandardId;
            }
            return product.ProductDetail?.ProductStandardId ?? 0;
        }

        /// <summary>
        /// 确定：每行都须录入不小于 0 的成本价
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; without this, the last typed value may not have
            // reached Value yet.
            this.dataGrid.EndEdit();
            var costs = new List<Tuple<long, decimal>>();
            for (int i = 0; i < this.dataGrid.RowCount; i++)
            {
                // A null Value becomes an empty string here, which then fails the parse.
                string text = Convert.ToString(this.dataGrid[2, i].Value);
                // Examples: "12.5" and "0" pass, while "-1" and "abc" stop the loop. Parsing
                // follows the current culture.
                if (!decimal.TryParse(text, out decimal cost) || cost < 0)
                {
                    // Rows are reported from 1, so index 0 shows as row 1.
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, $"请录入第{i + 1}行商品的成本价");
                    this.dataGrid.CurrentCell = this.dataGrid[2, i];
                    return;
                }
                costs.Add(new Tuple<long, decimal>(GetStandardId(this.dataGrid.Rows[i].Tag as BaseShowShoppingCartProductEntity), cost));
            }
            // Assigned only after every row passes, so a failed attempt leaves the previous list
            // unchanged.
            CostPriceList = costs;
            base.BtnOk_Click(sender, e);
        }
    }
}
