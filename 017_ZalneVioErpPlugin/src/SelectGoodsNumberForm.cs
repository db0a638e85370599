/*
 * Lets the user pick one batch from the in-memory GoodsNumbers list, filtered by the search text
 * and paged locally. SelectGoodsNumber reads and writes the base Result, so setting it before the
 * form is shown preselects the matching batch. Each page fill rebuilds the rows from the filtered
 * list. When nothing was chosen, the first row shown becomes the selection.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.NetworkEntity;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 云零售选择批号（流水号）界面
    /// GoodsNumbers 为可选批号，SelectGoodsNumber 传入时预先选中，确定后为选中的批号
    /// </summary>
    public class SelectGoodsNumberForm : BaseOrderConditionsForm
    {
        /// <summary>
        /// 可选批号
        /// </summary>
        public List<VELLEZOProduct4StockCheckGoodsNumber> GoodsNumbers { get; set; } = new List<VELLEZOProduct4StockCheckGoodsNumber>();

        /// <summary>
        /// 选中的批号
        /// </summary>
        public VELLEZOProduct4StockCheckGoodsNumber SelectGoodsNumber
        {
            // The as cast yields null when Result holds some other type, so the getter does not
            // throw on a mismatched value.
            get { return Result as VELLEZOProduct4StockCheckGoodsNumber; }
            set { Result = value; }
        }

        /// <summary>
        /// 调用的单据类型；同价调拨（VELLEZOTransfersOrder）选批号时同时显示各批号的库存
        /// </summary>
        public string ModelTypeString { get; set; }

        public SelectGoodsNumberForm()
        {
            this.cirTop.TextContent = "选择批号";
            this.txtSearch.ContentTextBox.DefaultText = "批号";
        }

        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // Filtering is a case-sensitive substring match on GoodsNumber. Empty search text
            // keeps every batch. A null GoodsNumber counts as empty, so it matches only an empty
            // search. A null GoodsNumbers list is treated as empty.
            var goodsNumbers = (GoodsNumbers ?? new List<VELLEZOProduct4StockCheckGoodsNumber>())
                .Where(g => string.IsNullOrEmpty(txtSearch.TextBoxText) || (g.GoodsNumber ?? string.Empty).Contains(txtSearch.TextBoxText))
                .ToList();
            // The total counts the filtered batches, so the pager reflects the search rather than
            // the whole list.
            dataGrid.DataCountTotal = goodsNumbers.Count;
            bool showStock = ModelTypeString == "VELLEZOTransfersOrder";
            // Pages are 1-based. Page 3 with PageCount 10 starts at item 20, and Take returns
            // fewer rows on the last page.
            int start = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            foreach (var goodsNumber in goodsNumbers.Skip(start).Take(dataGrid.PageCount))
            {
                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = goodsNumber;
                // The preselected batch is matched by its number; with none, the first row is
                // ticked and becomes the selection.
                dataGrid[0, index].Value = Result == null || (Result as VELLEZOProduct4StockCheckGoodsNumber).GoodsNumber == goodsNumber.GoodsNumber;
                dataGrid[1, index].Value = goodsNumber.GoodsNumber;
                string dates = $"生产日期：{goodsNumber.ProduceDate}  有效期：{goodsNumber.ValidDate}";
                // Stock is shown only for transfer orders. It uses at most three decimals with
                // trailing zeros dropped, so 12.50 shows as 12.5 and 3 as 3.
                dataGrid[2, index].Value = showStock ? $"{dates}  库存：{goodsNumber.StockQty:0.###}" : dates;
                // Only the first row of a fill can set Result. Later rows are ticked only if their
                // GoodsNumber equals that row's.
                if (Result == null)
                {
                    Result = goodsNumber;
                }
            }
            dataGrid.Focus();
        }
    }
}
