/*
 * Lets the user choose one product from a Products list held in memory, with no server calls. A
 * search narrows Products into _currentProducts, which page fills prefer. Before any search the
 * full list is shown. The chosen product is kept in the base Result and read through
 * SelectStockTakingProduct.
 */
using ZalneVio.CommonEntitys;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 盘点选择商品界面
    /// 搜索到多个商品（单位）时选择其中一个；SelectStockTakingProduct 为选中的商品
    /// </summary>
    public class SelectStockTakingProductForm : BaseOrderConditionsForm
    {
        /// <summary>
        /// 可选择的商品
        /// </summary>
        public List<ShowStockTakingProductEntity> Products { get; set; } = new List<ShowStockTakingProductEntity>();

        /// <summary>
        /// 选中的商品
        /// </summary>
        public ShowStockTakingProductEntity SelectStockTakingProduct => Result as ShowStockTakingProductEntity;

        /// <summary>
        /// 当前（按搜索文字筛选后的）商品
        /// </summary>
        private List<ShowStockTakingProductEntity> _currentProducts;

        public SelectStockTakingProductForm()
        {
            this.cirTop.TextContent = "选择商品";
            this.txtSearch.ContentTextBox.DefaultText = "编码 / 条码 / 名称";
        }

        /// <summary>
        /// 在内存中按编码、条码、名称筛选，不再请求服务器
        /// </summary>
        protected override void SearchButton_Click(object sender, EventArgs e)
        {
            // A null search text becomes empty. An empty keyword matches every product because
            // Contains with an empty string is true.
            string keyword = txtSearch.TextBoxText ?? string.Empty;
            // The match is case-sensitive and succeeds on code, barcode or name. Null fields count
            // as empty. Products must be non-null here, unlike in the page fill, which guards it.
            _currentProducts = Products.Where(p => (p.ProductCode ?? string.Empty).Contains(keyword)
                || (p.ProductBarCode ?? string.Empty).Contains(keyword)
                || (p.ProductName ?? string.Empty).Contains(keyword)).ToList();
            // The filtered list is stored before the base handler runs, so any page fill it starts
            // reads the new filter.
            base.SearchButton_Click(sender, e);
        }

        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // _currentProducts stays null until the first search, so Products is shown until then.
            var products = _currentProducts ?? Products ?? new List<ShowStockTakingProductEntity>();
            dataGrid.DataCountTotal = products.Count;
            // Pages are 1-based. Page 2 with PageCount 15 skips the first 15 filtered products.
            int start = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            foreach (var product in products.Skip(start).Take(dataGrid.PageCount))
            {
                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = product;
                // With no earlier choice the first row is ticked and becomes Result.
                dataGrid[0, index].Value = Result == null || Result == product;
                dataGrid[1, index].Value = product.ProductCode;
                // A product named Cola with unit Box shows as "Cola(Box)". Without a unit only the
                // name is shown.
                dataGrid[2, index].Value = string.IsNullOrEmpty(product.StandardName) ? product.ProductName : $"{product.ProductName}({product.StandardName})";
                // A preset Result is matched by reference, so it is ticked only if it is the same
                // instance held in Products.
                if (Result == null)
                {
                    Result = product;
                }
            }
            dataGrid.Focus();
        }
    }
}
