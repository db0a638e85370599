/*
 * Product standard grid whose page size follows the layout. Each child tile is fixed at 155 by
 * 115, the base class works out how many columns and rows fit, and their product becomes the page
 * size.
 */
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.BusinessControls;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 商品设置列表v2
    /// </summary>
    public class ProductStandardListControl_v2 : BaseProductStandardListControl
    {
        public ProductStandardListControl_v2()
        {
            InitControl();
        }

        private void InitControl()
        {
            // Leaves an 8-pixel margin on the right and bottom of the paged content.
            ContentPagingPadding = new Padding(0, 0, 8, 8);
        }

        protected override Size GetChildControlAutoSize(out int colCount, out int rowCount)
        {
            var siz = base.GetChildControlAutoSize(out colCount, out rowCount);
            //自动设置页面大小
            PageCount = colCount * rowCount;
            return siz;
        }

        /// <summary>
        /// Treats each tile as a ProductStandardControl_v2 and hands it its product data.
        /// </summary>
        protected override void SetContentControl(Controls.CommonPanel control, ProductBriefInfoEntity data)
        {
            (control as ProductStandardControl_v2).Product = data;
        }

        protected override void SetChildControlSize()
        {
            ContentControlSize = new Size(155, 115);
        }
        /// <summary>
        /// 设置样式
        /// </summary>
        public override void SetControlStyle()
        {
            // Restyles every child tile by calling its own SetControlStyle.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                (this.Controls[i] as Controls.CommonPanel).SetControlStyle();
            }
        }
    }
}
