/*
 * Lays out product tiles in a grid and fills each tile with a product. GetChildControlAutoSize
 * works out the columns, the rows and the tile size. It uses the configured row and column counts
 * when they give more than one cell, and otherwise fits as many 155 × 115 default tiles as the
 * control allows. PageCount is set to columns × rows, so every cell holds a product.
 * SetControlStyle restyles each child.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Resources;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    public class ProductStandardListControl : BaseProductStandardListControl
    {
        public ProductStandardListControl()
        {
            InitControl();
        }
        private void InitControl()
        {
            // Right and Bottom are the gaps between tiles; Left and Top are zero, so the grid
            // starts at the edge.
            this.ContentPagingPadding = new Padding(0, 0, 8, 8);
        }
        /// <summary>
        /// 获取子控件自动大小
        /// </summary>
        /// <param name="colCount">列数</param>
        /// <param name="rowCount">行数</param>
        /// <returns>大小</returns>
        protected override Size GetChildControlAutoSize(out int colCount, out int rowCount)
        {
            colCount = 1;
            rowCount = 1;
            Size defaultControlSize = base.ContentControlSize;
            LocationCountConfig count = CommonLocationConfigs.GetConfigData<LocationCountConfig>("ProductModelStandardCount");
            // A configured grid larger than 1 × 1 fixes the counts. For example, Width 800 with 4
            // columns gives (800 - 0 - 32) / 4 = 192 per tile.
            if (count.Rows * count.Columns > 1)
            {
                colCount = count.Columns;
                rowCount = count.Rows;
                int width = (this.Width - base.ContentPagingPadding.Left * 2 - base.ContentPagingPadding.Right * colCount) / colCount;
                int height = (this.Height - base.ContentPagingPadding.Top * 2 - base.ContentPagingPadding.Bottom * rowCount) / rowCount;
                defaultControlSize = new Size(width, height);
            }
            else
            {
                // Otherwise the counts come from the default tile size. For example, Width 800
                // gives 800 / (155 + 8) = 4 columns, and each tile is stretched to (800 + 8) / 4 -
                // 8 = 194.
                colCount = (this.Width - base.ContentPagingPadding.Left * 2) / (defaultControlSize.Width + base.ContentPagingPadding.Right);
                rowCount = (this.Height - base.ContentPagingPadding.Top * 2) / (defaultControlSize.Height + base.ContentPagingPadding.Bottom);
                if (colCount * rowCount > 0)
                {
                    int width = (this.Width - base.ContentPagingPadding.Left * 2 + base.ContentPagingPadding.Right) / colCount - base.ContentPagingPadding.Right;
                    int height = (this.Height - base.ContentPagingPadding.Top * 2 + base.ContentPagingPadding.Bottom) / rowCount - base.ContentPagingPadding.Bottom;
                    defaultControlSize = new Size(width, height);
                }
                else
                {
                    // When not even one tile fits, a single full-width column of 136-high tiles is
                    // used, with at least one row.
                    defaultControlSize = new Size(this.Width - base.ContentPagingPadding.Left * 2 - base.ContentPagingPadding.Right, 136);
                    colCount = 1;
                    rowCount = System.Math.Max(1, (this.Height - base.ContentPagingPadding.Top * 2) / (defaultControlSize.Height + base.ContentPagingPadding.Bottom));
                }
            }
            // With automatic sizing off, the fixed tile size is kept, but the computed counts
            // still set PageCount.
            if (!this.AutoContentControlSize)
                defaultControlSize = this.ContentControlSize;
            this.PageCount = colCount * rowCount;
            return defaultControlSize;
        }
        /// <summary>
        /// 设置内容控件
        /// </summary>
        /// <param name="control">内容控件</param>
        /// <param name="data">设置数据</param>
        protected override void SetContentControl(CommonPanel control, ProductBriefInfoEntity data)
        {
            (control as ProductStandardControl_v2).Product = data;
        }
        /// <summary>
        /// 设置子控件大小
        /// </summary>
        protected override void SetChildControlSize()
        {
            // The default tile size used by the fitting calculation above.
            base.ContentControlSize = new System.Drawing.Size(155, 115);
        }
        /// <summary>
        /// 设置控件样式
        /// </summary>
        public override void SetControlStyle()
        {
            // Every child is treated as a CommonPanel here.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                (this.Controls[i] as CommonPanel).SetControlStyle();
            }
        }
    }
}
